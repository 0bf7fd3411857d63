// Stand-in for HncBaseModule.TypeChangedHandler of the native engine wrapper: the handler of a file dialog's file type change.
namespace HncBaseModule
{
    public delegate void TypeChangedHandler(object sender, uint type);
}
