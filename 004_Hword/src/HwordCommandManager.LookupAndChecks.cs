/*
 * Answers command queries: it finds a command by its engine action id, asks the engine whether a
 * command can run or is enabled, and sets up per-command action data. Set overwrites a command's
 * fields. InitActorFlag ORs in the flags the action manager reports for each command with a
 * positive action id, so a later Set would overwrite those merged flags. UpdateTimeCheck times
 * IsEnabled across all command updaters and reports the count and the elapsed time in a message
 * box.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Frame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Hword.Actor;
using Hword.Updater;
using State = Hword.Actor.ActorFlag;
using MessageBox = System.Windows.MessageBox;

namespace Hword
{
    public sealed partial class HwordCommandManager : IAppCommandManager, IAppDRMManager
    {
        /// <summary>
        /// Scans all commands in order; the first one with a matching ActionId wins, and null means
        /// none matched. The foreach cast throws if any value is not an HwordCommand.
        /// </summary>
        public Command GetCommand(int actionId)
        {
            IDictionary<string, Command> items = HwordApp.CommandManager.Commands;
            if (items != null)
            {
                foreach (HwordCommand hwordCommand in items.Values)
                    if (hwordCommand.ActionId == actionId)
                        return hwordCommand;
            }
            return null;
        }
        public bool CheckExecute(Command command, FrameWindow currentFrame)
        {
            if (command == null)
                return false;

            HwordCommand hwordCommand = command as HwordCommand;
            if (hwordCommand == null)
                return false;

            // Commands with a positive action id are checked by id; those with zero or a negative
            // id are checked by name.
            if (hwordCommand.ActionId > 0)
                return HwordApp.Instance.EngineProxy.CheckActionExecute(hwordCommand.ActionId);
            else
                return HwordApp.Instance.EngineProxy.CheckActionExecute(hwordCommand.Name);
        }
        public bool CheckEnable(Command command, int flag, FrameWindow currentFrame)
        {
            if (command == null || currentFrame == null)
                return false;

            HwordCommand hwordCommand = command as HwordCommand;
            if (hwordCommand == null)
                return false;

            // Unlike CheckExecute, this needs a frame and checks by id even when the id is not
            // positive.
            return HwordApp.Instance.EngineProxy.CheckActionEnable(hwordCommand.ActionId);
        }

        public bool CheckInsertEnabled(string filename)
        {
            return true;
        }

        /// <summary>
        /// Commands not found by name are ignored. Every field, flags included, is overwritten with
        /// the given values or the defaults.
        /// </summary>
        private void Set(string commandName, int actionId = -1, int parameterSetId = 0, string dlgName = null, int updateFlag = -1, State actorFlag = State.None, uint actorFlags = 0, uint actorFlagsEx = 0)
        {
            HwordCommand hwordCommand = HwordApp.CommandManager.GetCommand(commandName) as HwordCommand;
            if (hwordCommand != null)
            {
                hwordCommand.ActionId = actionId;
                hwordCommand.ParameterSetId = parameterSetId;
                hwordCommand.DlgName = dlgName;
                hwordCommand.UpdateFlag = updateFlag;
                hwordCommand.ActorFlag = actorFlag;
                hwordCommand.ActorFlags = actorFlags;
                hwordCommand.ActorFlagsEx = actorFlagsEx;
            }
        }
        public void InitActorFlag()
        {
            uint actorFlags;
            uint actorFlagsEx;
            foreach (Command command in HwordApp.CommandManager.Commands.Values)
            {
                HwordCommand hwordCommand = command as HwordCommand;

                if (hwordCommand != null)
                {
                    if (hwordCommand.ActionId > 0)
                    {
                        actorFlags = 0;
                        actorFlagsEx = 0;

                        HwordAppModule.HwordActionManager.GetInstance().GetActionFlag(hwordCommand.ActionId, ref actorFlags, ref actorFlagsEx);

                        // Engine flags are ORed into what the command already has, so running this
                        // twice adds nothing new.
                        hwordCommand.ActorFlags |= actorFlags;
                        hwordCommand.ActorFlagsEx |= actorFlagsEx;
                    }
                }
            }
        }
        public static void UpdateTimeCheck()
        {
            long tick = DateTime.Now.Ticks;

            int count = 0;
            foreach (Command command in HwordApp.CommandManager.Commands.Values) {

                // Each updater is looked up by the command name plus the "Updater" suffix;
                // commands without one are skipped.
                IUpdater iUpdater = HwordApp.UpdaterManager.UpdaterFactory.Create(command.Name + "Updater");
                if (iUpdater == null)
                    continue;

                HwordUpdater hwordUpdater = iUpdater as HwordUpdater;
                if (hwordUpdater != null) {
                    hwordUpdater.IsEnabled(command as HwordCommand);
                    count++;
                }
            }
            // The elapsed time is in DateTime ticks, units of 100 nanoseconds.
            MessageBox.Show(count.ToString() + "개 Updater IsEnable실행" + "\n" + (DateTime.Now.Ticks - tick).ToString() + "소요");
        }
    }
}
