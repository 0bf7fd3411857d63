/*
 * Abstract actor that runs the base HwordActor logic and, whenever that returns false, shows a
 * warning looked up by the ErrorMessageKey a subclass assigns.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor
{
    internal abstract class HwordErrorMessageHandleActor : HwordActor
    {
        protected string ErrorMessageKey
        {
            get;
            set;
        }

        public override bool Run(RunEventArgs args)
        {
            bool bRet = base.Run(args);
            if (!bRet)
            {
                HwordApp.Framework.WarningMessageUsingKey(ErrorMessageKey);
            }
            return bRet;
        }
    }
}
