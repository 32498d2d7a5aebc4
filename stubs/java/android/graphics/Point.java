// Stand-in for Android's android.graphics.Point: a point with int coordinates.
package android.graphics;

public class Point {
    public int x;
    public int y;

    public Point(int x, int y) {
        this.x = x;
        this.y = y;
    }
}
