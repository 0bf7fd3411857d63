using Hword;
using HwordAppModule;
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
}
