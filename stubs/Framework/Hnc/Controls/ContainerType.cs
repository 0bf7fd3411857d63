// Stand-in for Hnc.Controls.ContainerType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public enum ContainerType
    {
        None,
        HCIL,
        ANY,
    }
}
