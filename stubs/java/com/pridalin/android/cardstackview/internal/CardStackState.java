// Stand-in for the card-stack library's CardStackState: where the card stack stands.
package com.pridalin.android.cardstackview.internal;

import android.graphics.Point;

public class CardStackState {
    public int topIndex;
    public int lastCount;
    public Point lastPoint;
    public boolean isInitialized;
    public boolean isPaginationReserved;

    public CardStackState() {
        reset();
    }

    public void reset() {
        topIndex = 0;
        lastCount = 0;
        lastPoint = new Point(0, 0);
        isInitialized = false;
        isPaginationReserved = false;
    }
}
