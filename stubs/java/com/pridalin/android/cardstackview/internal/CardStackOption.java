// Stand-in for the card-stack library's CardStackOption: the card stack's settings.
package com.pridalin.android.cardstackview.internal;

import com.pridalin.android.cardstackview.StackFrom;
import com.pridalin.android.cardstackview.SwipeDirection;
import java.util.ArrayList;
import java.util.List;

public class CardStackOption {
    public int visibleCount = 3;
    public float swipeThreshold = 0.75f;
    public float translationDiff = 12f;
    public float scaleDiff = 0.02f;
    public StackFrom stackFrom = StackFrom.DEFAULT;
    public boolean isElevationEnabled = true;
    public boolean isSwipeEnabled = true;
    public List<SwipeDirection> swipeDirection = new ArrayList<>(SwipeDirection.FREEDOM);
    public int leftOverlay = 0;
    public int rightOverlay = 0;
    public int bottomOverlay = 0;
    public int topOverlay = 0;
}
