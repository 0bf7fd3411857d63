/*
 * Declares the equation insertion actor, an empty subclass of HwordActor.
 */
namespace Hword.Actor
{
    using Hnc.Controls;
    using HncParameterSetModule;

    internal class InsertEquationActor : HwordActor
    {
    }
}
