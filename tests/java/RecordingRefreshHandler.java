// Test data: a Java handler that keeps what onRefreshBegin received, and how often it ran.
import in.srain.cube.views.ptr.PtrDefaultHandler;
import in.srain.cube.views.ptr.PtrFrameLayout;

public class RecordingRefreshHandler extends PtrDefaultHandler {
    public int calls;
    public PtrFrameLayout received;

    @Override
    public void onRefreshBegin(PtrFrameLayout frame) {
        calls++;
        received = frame;
    }
}
