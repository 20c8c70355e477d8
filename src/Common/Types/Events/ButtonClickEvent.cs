/*
 * Delegate and event arguments used by AddEditDeleteButtonsControl to report which button was
 * clicked.
 */
using System;
using Common.Enums;

namespace Common.Types.Events
{
    public delegate void ButtonClickDelegate(ButtonClickEvent e);

    public class ButtonClickEvent : EventArgs
    {
        public ButtonClickEvent(ButtonClickType clickType)
        {
            ClickType = clickType;
        }

        public ButtonClickType ClickType { get; }
    }
}
