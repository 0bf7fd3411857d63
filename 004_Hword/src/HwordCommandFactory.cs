/*
 * A command factory that makes a HwordCommand for every command name, and a command whose enabled
 * state is worked out each time it is read. Without an active frame a command is disabled; without
 * a document only one flag bit decides; with a document the command's updater, found by its name,
 * decides.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Frame;

namespace Hword
{
	public sealed class HwordCommandFactory : ICommandFactory
	{
		public Command Create(String commandName)
		{
			return new HwordCommand(commandName);
		}
	}

	public sealed class HwordCommand : Command
	{
		public int ActionId { get; set; }
		public Hword.Actor.ActorFlag ActorFlag { get; set; }
		public int ParameterSetId { get; set; }
		public string DlgName { get; set; }
		public uint ActorFlags { get; set; }
		public uint ActorFlagsEx { get; set; }

		public HwordCommand(String commandName)
			: base(commandName)
		{
		}

		public override Boolean IsEnabled
		{
			get
			{
				HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
				if (frame == null)
					return false;

				HwordAppModule.HwordDocProxy doc = HwordFrameManager.Instance.ActiveFrame.Document;
				if (doc == null) // 문서가 열려있지 않은 상태
				{
					// 빈 문서상태로 실행가능한 명령인지 체크
					if (this != null && ( ((ActorFlagsEx & 0xDFFFFFFFu) & 0x20000040u) != 0)  )
						return true;

					return false;
				}

				// The updater is looked up by the command name plus "Updater", so a command named
				// Save uses SaveUpdater.
				Hnc.Controls.IUpdater updater = HwordApp.UpdaterManager.UpdaterFactory.Create(base.Name + "Updater");
				if (updater == null)
				{
					// ActionID 존재 유무, Static Actor 메뉴 유무
					if (ActionId > 0)
						return false;

					return true;
				}
				
				Updater.HwordFrameUpdater frameUpdater = updater as Updater.HwordFrameUpdater;
				if (frameUpdater != null)
				{
					return frameUpdater.IsEnabled(this);
				}

				Updater.HwordUpdater del = updater as Updater.HwordUpdater;
				if (del != null)
				{
					return del.IsEnabled(this);
				}

				// An updater of any other type leaves the command enabled.
				if (updater != null) return true;

				return false;
			}
			set
			{
				base.IsEnabled = value;
			}
		}

	}
}
