// Stand-in for the card-stack library's StackFrom: the side that the cards stack from.
package com.pridalin.android.cardstackview;

public enum StackFrom {
    Top, Bottom;

    public static final StackFrom DEFAULT = Top;
}
