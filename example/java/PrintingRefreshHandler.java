// The example's Java handler: prints the frame that onRefreshBegin received.
import in.srain.cube.views.ptr.PtrDefaultHandler;
import in.srain.cube.views.ptr.PtrFrameLayout;

public class PrintingRefreshHandler extends PtrDefaultHandler {
    @Override
    public void onRefreshBegin(PtrFrameLayout frame) {
        System.out.println("Java PrintingRefreshHandler.onRefreshBegin received " + frame);
    }
}
