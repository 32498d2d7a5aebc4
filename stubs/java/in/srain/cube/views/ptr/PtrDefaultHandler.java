// Stand-in for the pull-to-refresh library's PtrDefaultHandler: an app subclasses it to refresh.
package in.srain.cube.views.ptr;

public abstract class PtrDefaultHandler {
    public abstract void onRefreshBegin(PtrFrameLayout frame);
}
