/*
 * Asks the smart tag manager to close its tag, with a zero handle and true, before the inherited
 * execute runs.
 */
using System;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncOfficeModule;
using HwordAppModule;
using HwordDefine;

namespace Hword.Actor.Format
{	
	class CancelActor : HwordActor
	{
		protected override bool OnExecute( HncParameterSet set )
		{
			HwordSmartTagManager.Inst.CloseSmartTag( IntPtr.Zero, true );

			return base.OnExecute( set );
		}
	}
}
