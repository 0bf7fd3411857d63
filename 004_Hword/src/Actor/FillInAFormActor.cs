
/*
 * Defines one actor per content control kind used when filling in a form. Each override writes its
 * kind into the TYPE item of the content control set within the incoming parameter set. It then
 * hands that same set to HwordActor.OnExecute, so the base execution sees which control to insert.
 * The classes differ only in the ContentControlType value they write.
 */
namespace Hword.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class InsertRichTextContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // The type must be in the set before base.OnExecute runs, because that call receives
            // this same set and its result is returned unchanged.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.RICHTEXT);
            return base.OnExecute(set);
        }
    }

    internal class InsertPlainTextContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // Same pattern as the rich text actor, with PLAINTEXT as the kind.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.PLAINTEXT);
            return base.OnExecute(set);
        }
    }

    internal class InsertPictureContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // Writes PICTURE here and leaves the rest of the execution to the base class.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE, (int)ContentControlType.PICTURE);
            return base.OnExecute(set);
        }
    }

    internal class InsertBuildingBlockContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // The building block actor writes DOCPARTLIST, so its class name and the stored kind
            // differ.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.DOCPARTLIST);
            return base.OnExecute(set);
        }
    }

    internal class InsertCheckBoxContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.CHECKBOX);
            return base.OnExecute(set);
        }
    }

    internal class InsertComboBoxContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // The combo box and drop-down list actors differ only by this value, COMBOBOX versus
            // DROPDOWNLIST.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.COMBOBOX);
            return base.OnExecute(set);
        }
    }

    internal class InsertDropDownListContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.DROPDOWNLIST);
            return base.OnExecute(set);
        }
    }

    internal class InsertDatePickerContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // Writes the DATEPICKER kind; only the type is set here, nothing about the date
            // itself.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.DATEPICKER);
            return base.OnExecute(set);
        }
    }

    internal class InsertRepeatingSectionContentControlActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // Writes REPEATINGSECTION, the last of the nine content control actors in this file.
            set.SetInt((int)HncSetId.SET_CONTENTCONROL, (int)HncContentControlItem.TYPE,
                (int)ContentControlType.REPEATINGSECTION);
            return base.OnExecute(set);
        }
    }
}
