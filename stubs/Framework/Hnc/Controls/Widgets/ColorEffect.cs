// Stand-in for Hnc.Controls.Widgets.ColorEffect of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;

namespace Hnc.Controls.Widgets
{
    public class ColorEffect
    {
        public class ColorEffectitem
        {
            public ColorEffectType Type { get; set; }
            public float Value { get; set; }
        }

        private readonly List<ColorEffectitem> items = new List<ColorEffectitem>();
        public void Add(global::Hnc.Controls.Widgets.ColorEffectType type, float value) { items.Add(new ColorEffectitem { Type = type, Value = value }); }
        public int Count { get { return items.Count; } }
        public ColorEffectitem this[int index] { get { return items[index]; } }
        public void Remove(global::Hnc.Controls.Widgets.ColorEffectType type) { items.RemoveAll(item => item.Type == type); }
    }
}
