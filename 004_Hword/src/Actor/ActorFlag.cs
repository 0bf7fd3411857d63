namespace Hword.Actor
{
    /// <summary>
    /// How HwordActor.Run treats the frame after a command ran: update, focus, active tab and
    /// mouse handler.
    /// </summary>
    public enum ActorFlag
    {
        None,
        /// <summary>Resets the view's mouse mode to normal before the dialog opens.</summary>
        Normal,
        ProhibitUpdate,
        ProhibitSetFocus,
        /// <summary>Neither the update nor the focus step runs after Execute.</summary>
        ProhibitUpdateAndFocus,
        /// <summary>The menu tab does not move while a parent command keeps running.</summary>
        ProhibitUpdateActiveTab,
        /// <summary>The current mouse handler stays in place.</summary>
        NotChangeMouseHandler,
        ActorWithTarget,
    }
}
