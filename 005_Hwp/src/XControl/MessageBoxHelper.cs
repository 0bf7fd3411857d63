/*
 * Shows a message box on every call, whatever the method name, built from text, an optional
 * caption (empty if absent), a type value, an identifier from slot 4 and an optional owner handle
 * from slot 5. The box is always shown on the WPF dispatcher thread: directly when the caller is
 * already there, and otherwise through Dispatcher.Invoke. The box's int answer goes to result slot
 * 1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using System;
using System.Windows;
using System.Windows.Threading;

namespace Hwp.XControl
{
    public class MessageBoxHelper : InvokeHelper
    {
        #region Fields

        private const int ResultIntType = 5;

        #endregion Fields

        #region Properties

        private Engine Engine { get; set; }

        #endregion Properties

        #region Constructors

        public MessageBoxHelper(Engine engine)
        {
            Engine = engine;
        }

        #endregion Constructors

        #region Methods

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            string text = args.GetString(1);
            string caption = args.ItemExist(2) ? args.GetString(2) : "";
            int type = args.GetInt(3);
            string uDoNotShowMessageID = args.GetString(4);
            IntPtr? handle = null;
            if (args.ItemExist(5))
                handle = args.GetPointer(5);
            // IDOK is only the starting value, since both branches overwrite it with the box's
            // answer.
            int ret = XEdit.IDOK;
            if (Application.Current.Dispatcher.CheckAccess())
            {
                ret = Engine.Framework.ShowMessageBox(text, caption, type, handle, 0, uDoNotShowMessageID);
            }
            else
            {
                // Dispatcher.Invoke blocks until the queued call has run at SystemIdle priority,
                // so ret holds the answer before it is written to result.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ret = Engine.Framework.ShowMessageBox(text, caption, type, handle, 0, uDoNotShowMessageID);
                }), DispatcherPriority.SystemIdle);
            }

            result.SetInt(1, ResultIntType, ret);
            return true;
        }

        #endregion Methods
    }
}
