// Stand-in for the pull-to-refresh library's PtrFrameLayout: the refreshing view, made from a Context.
package in.srain.cube.views.ptr;

import android.content.Context;

public class PtrFrameLayout {
    public PtrFrameLayout(Context context) {
    }
}
