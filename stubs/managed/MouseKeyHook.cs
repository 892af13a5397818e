// Stands in for Gma.System.MouseKeyHook (the MouseKeyHook library): Hook.GlobalEvents() raises
// KeyDown for keys pressed in the program's own windows, through Application.AddMessageFilter
// (a system-wide hook belongs to the OS). Dispose stops it.
using System;
using System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    public interface IKeyboardMouseEvents : IDisposable
    {
        event KeyEventHandler KeyDown;
    }

    public static class Hook
    {
        public static IKeyboardMouseEvents GlobalEvents() { return new KeyFilter(); }

        class KeyFilter : IKeyboardMouseEvents, IMessageFilter
        {
            const int WM_KEYDOWN = 0x0100, WM_SYSKEYDOWN = 0x0104;

            public event KeyEventHandler KeyDown;

            public KeyFilter() { Application.AddMessageFilter(this); }

            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || KeyDown == null) return false;
                var e = new KeyEventArgs((Keys)(int)m.WParam | Control.ModifierKeys);
                KeyDown(this, e);
                return e.Handled;
            }

            public void Dispose() { Application.RemoveMessageFilter(this); }
        }
    }
}
