// Stand-in for the card-stack library's Util: swipe geometry on screen coordinates, where y grows
// downward, from a first point (x1, y1) to a second point (x2, y2); and dp to px.
package com.pridalin.android.cardstackview.internal;

import android.content.Context;
import android.graphics.Point;

public class Util {
    // Far enough from the first point to be off any screen.
    private static final double TARGET_DISTANCE = 2000;

    // The quadrant in which the second point lies, seen from the first.
    public static Quadrant getQuadrant(float x1, float x2, float y1, float y2) {
        boolean right = x2 >= x1;
        if (y2 > y1) {
            return right ? Quadrant.BottomRight : Quadrant.BottomLeft;
        }
        return right ? Quadrant.TopRight : Quadrant.TopLeft;
    }

    // The angle between the line through the points and the horizontal, from 0 to pi/2.
    public static double getRadian(float x1, float x2, float y1, float y2) {
        return Math.atan2(Math.abs(y2 - y1), Math.abs(x2 - x1));
    }

    // The point off the screen, along the line from the first point through the second, where a
    // card swiped away goes.
    public static Point getTargetPoint(float x1, float x2, float y1, float y2) {
        double radian = getRadian(x1, x2, y1, y2);
        Quadrant quadrant = getQuadrant(x1, x2, y1, y2);
        int dx = quadrant == Quadrant.TopLeft || quadrant == Quadrant.BottomLeft ? -1 : 1;
        int dy = quadrant == Quadrant.TopLeft || quadrant == Quadrant.TopRight ? -1 : 1;
        return new Point((int) Math.round(x1 + dx * TARGET_DISTANCE * Math.cos(radian)),
                (int) Math.round(y1 + dy * TARGET_DISTANCE * Math.sin(radian)));
    }

    public static float toPx(Context context, float dp) {
        return dp * context.getDensity();
    }
}
