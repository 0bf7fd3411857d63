// Stand-in for Hnc.Foundation.Interface.IHncTextEditable of the outside UI framework, used by Hword: a text-editable widget interface (plain).
namespace Hnc.Foundation.Interface
{
    public interface IHncTextEditable : global::Hnc.Controls.Widgets.ITextEditable
    {
    }
}
