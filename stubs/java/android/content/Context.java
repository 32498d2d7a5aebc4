// Stand-in for Android's android.content.Context: the device, reduced to its display density.
package android.content;

public class Context {
    private final float density;

    public Context(float density) {
        this.density = density;
    }

    public float getDensity() {
        return density;
    }
}
