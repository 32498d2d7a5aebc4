// Stand-in for the card-stack library's SwipeDirection: the directions that a card can be swiped
// in, and the presets that a layout attribute's value picks.
package com.pridalin.android.cardstackview;

import java.util.Arrays;
import java.util.Collections;
import java.util.List;

public enum SwipeDirection {
    Left, Right, Top, Bottom;

    public static final List<SwipeDirection> FREEDOM = Collections.unmodifiableList(Arrays.asList(Left, Right, Top, Bottom));
    public static final List<SwipeDirection> FREEDOM_NO_BOTTOM = Collections.unmodifiableList(Arrays.asList(Left, Right, Top));
    public static final List<SwipeDirection> HORIZONTAL = Collections.unmodifiableList(Arrays.asList(Left, Right));
    public static final List<SwipeDirection> VERTICAL = Collections.unmodifiableList(Arrays.asList(Top, Bottom));

    // The attribute's values are, in order: freedom, freedom_no_bottom, horizontal, vertical.
    public static List<SwipeDirection> from(int value) {
        switch (value) {
            case 1: return FREEDOM_NO_BOTTOM;
            case 2: return HORIZONTAL;
            case 3: return VERTICAL;
            default: return FREEDOM;
        }
    }
}
