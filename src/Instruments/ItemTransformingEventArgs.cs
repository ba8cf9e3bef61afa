/*
 * Carries an int index with an event; ScadaItem passes the newly chosen input type index (0 knob,
 * 1 slider, 2 input box).
 */
using System;

namespace ScadaApplication.Instruments
{
    public class ItemTransformingEventArgs : EventArgs
    {
        private int index;

        public ItemTransformingEventArgs(int index)
        {
            this.index = index;
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
