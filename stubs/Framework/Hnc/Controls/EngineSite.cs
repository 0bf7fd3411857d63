// Stand-in for Hnc.Controls.EngineSite of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EngineSite
    {
        public static global::HncParameterSetModule.PropertyId PropertyId { get; set; }
    }
}
