/*
 * Sets a property on a WinForms control from any thread: when called off the control's UI thread,
 * each method re-posts itself there with BeginInvoke.
 */
using System;
using System.Windows.Forms;

namespace LapCounter
{
    public static class CrossThread
    {
        private delegate void SetAnyPropertyCallBack(Control c, string Property, Object Value);

        public static void SetControlProperty(Control c, string Property, Object Value) 
        {
            // A property name the control's type does not expose is ignored silently.
            if (c.GetType().GetProperty(Property) != null) 
            {
                if (c.InvokeRequired)
                {
                    SetAnyPropertyCallBack d = new SetAnyPropertyCallBack(SetControlProperty);
                    // BeginInvoke returns at once, so the value is set later on the UI thread, not
                    // by the time this call returns.
                    c.BeginInvoke(d, new object[] { c, Property, Value });
                }
                else
                {
                    c.GetType().GetProperty(Property).SetValue(c, Value, null);
                }
            }
        }


        private delegate void SetTextPropertyCallBack(Control c, string Value);
        public static void SetTextProperty(Control c, string Value)
        {
            if (c.InvokeRequired)
            {
                SetTextPropertyCallBack d = new SetTextPropertyCallBack(SetTextProperty);
                c.BeginInvoke(d, new object[] { c, Value });
            }
            else
            {
                c.Text = Value; 
            }
        }
    }
}
