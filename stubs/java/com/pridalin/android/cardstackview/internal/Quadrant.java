// Stand-in for the card-stack library's Quadrant: where a point lies seen from another.
package com.pridalin.android.cardstackview.internal;

public enum Quadrant {
    TopLeft, TopRight, BottomLeft, BottomRight
}
