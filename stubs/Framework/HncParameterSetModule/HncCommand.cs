// Stand-in for HncParameterSetModule.HncCommand of the outside UI framework, used by Hword: command ids that name a parameter set (free values).
namespace HncParameterSetModule
{
    public enum HncCommand
    {
        Ruby_Text = 1,
    }
}
