namespace App
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public static class ElementStyling
    {
        public static string NormalizeSeparators(string text)
        {
            if ((text != null) && (text.Length != 0))
            {
                return text.Replace((char) ConstantTable.ValueLookup(0x13000), (char) ConstantTable.ValueLookup(0x13004));
            }
            return text;
        }

        private static void ApplyTextStyle<TElement, T1>(SeriesItem element, Cell<T1> cell, bool selected, bool marked) where TElement: SeriesItem
        {
            SeriesItem.PanelBorderStyle style = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x13008);
            if (EmberCompass.Invoke(element))
            {
                element.Active = (selected ? ConstantTable.ValueLookup(0x13010) : (((marked ? 1 : 0) == ConstantTable.ValueLookup(0x1300c)) ? 1 : 0)) != 0;
                element.Selected = selected;
                element.Text = cell.Value.ToString();
                if (marked)
                {
                    style = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x13014);
                }
                else
                {
                    if ((((int) cell.Status == 0) || ((int) cell.Status == ConstantTable.ValueLookup(0x13018))) || (((int) cell.Status == ConstantTable.ValueLookup(0x1301c)) || ((int) element.State == ConstantTable.ValueLookup(0x13020))))
                    {
                        style = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x13024);
                    }
                    if ((int) cell.Status == ConstantTable.ValueLookup(0x13028))
                    {
                        style = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x1302c);
                    }
                    if ((int) cell.Status == ConstantTable.ValueLookup(0x13030))
                    {
                        style = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x13034);
                    }
                }
                if (element.PanelStyle != style)
                {
                    element.PanelStyle = style;
                }
            }
        }

        public static void ApplyState<TElement, T1>(SeriesItem element, Cell<T1> cell, bool enabled, bool selected, bool marked) where TElement: SeriesItem
        {
            if (EmberCompass.Invoke(element))
            {
                if (((int) element.State != ConstantTable.ValueLookup(0x13038)) && !enabled)
                {
                    element.PanelStyle = (SeriesItem.PanelBorderStyle) ConstantTable.ValueLookup(0x1303c);
                    element.State = (SeriesItem.BorderKind) ConstantTable.ValueLookup(0x13040);
                }
                else if ((((int) element.State) == ConstantTable.ValueLookup(0x13044)) & enabled)
                {
                    element.State = (SeriesItem.BorderKind) ConstantTable.ValueLookup(0x13048);
                }
                ApplyTextStyle<TElement, T1>(element, cell, selected, marked);
            }
        }

        public static void ApplyState<TElement, T1>(SeriesItem[] elements, Cell<T1>[] cells, bool enabled, bool selected, bool marked) where TElement: SeriesItem
        {
            for (int i = ConstantTable.ValueLookup(0x1304c); (i < elements.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x13050))
            {
                ApplyState<TElement, T1>(elements[i], cells[i], enabled, selected, marked);
            }
        }

        public static void ApplyState<TElement, T1>(SeriesItem[] elements, Cell<T1>[] cells, bool[] enabled, bool selected, bool marked) where TElement: SeriesItem
        {
            for (int i = ConstantTable.ValueLookup(0x13054); (i < elements.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x13058))
            {
                ApplyState<TElement, T1>(elements[i], cells[i], enabled[i], selected, marked);
            }
        }

        public static void SetVisibility(GaugeControl control, bool active, bool available)
        {
            if (available)
            {
                control.State = (GaugeControl.GaugeStyle) (active ? ConstantTable.ValueLookup(0x13060) : ConstantTable.ValueLookup(0x1305c));
            }
            else
            {
                control.State = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(0x13064);
            }
        }

        public static void SetVisibility(ListSelector selector, bool active, bool available)
        {
            if (available)
            {
                selector.Style = (ListSelector.SelectorStyle) (active ? ConstantTable.ValueLookup(0x1306c) : ConstantTable.ValueLookup(0x13068));
            }
            else
            {
                selector.Style = (ListSelector.SelectorStyle) ConstantTable.ValueLookup(0x13070);
            }
        }

        public static void ApplyState<TElement, T1>(ImageButton button, Cell<T1> cell) where TElement: ImageButton
        {
            ImageButton.ButtonStyle style = (ImageButton.ButtonStyle) ConstantTable.ValueLookup(0x13074);
            if (EmberCompass.Invoke(button))
            {
                button.Text = cell.Value.ToString();
                if ((((int) cell.Status == 0) || ((int) cell.Status == ConstantTable.ValueLookup(0x13078))) || (((int) cell.Status == ConstantTable.ValueLookup(0x1307c)) || ((int) button.State == ConstantTable.ValueLookup(0x13080))))
                {
                    style = (ImageButton.ButtonStyle) ConstantTable.ValueLookup(0x13084);
                }
                if ((int) cell.Status == ConstantTable.ValueLookup(0x13088))
                {
                    style = (ImageButton.ButtonStyle) ConstantTable.ValueLookup(0x1308c);
                }
                if ((int) cell.Status == ConstantTable.ValueLookup(0x13090))
                {
                    style = (ImageButton.ButtonStyle) ConstantTable.ValueLookup(0x13094);
                }
            }
            if (button.Style != style)
            {
                button.Style = style;
            }
        }

        public static void ApplyState<TElement, T1>(ImageButton[] buttons, Cell<T1>[] cells) where TElement: ImageButton
        {
            for (int i = ConstantTable.ValueLookup(0x13098); (i < buttons.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x1309c))
            {
                ApplyState<TElement, T1>(buttons[i], cells[i]);
            }
        }

        public static void ApplyState<TElement, T1>(ImageButton[] buttons, Cell<T1>[] cells, bool[] enabled) where TElement: ImageButton
        {
            for (int i = ConstantTable.ValueLookup(0x130a0); (i < buttons.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x130b4))
            {
                if ((((int) buttons[i].State) != ConstantTable.ValueLookup(0x130a4)) && !enabled[i])
                {
                    buttons[i].State = (ImageButton.AxisState) ConstantTable.ValueLookup(0x130a8);
                }
                else if ((((int) buttons[i].State) == ConstantTable.ValueLookup(0x130ac)) && enabled[i])
                {
                    buttons[i].State = (ImageButton.AxisState) ConstantTable.ValueLookup(0x130b0);
                }
                ApplyState<TElement, T1>(buttons[i], cells[i]);
            }
        }

        public static void ApplyState<TElement, T1>(LabelSlot slot, Cell<T1> cell, bool selected, bool marked) where TElement: LabelSlot
        {
            LabelSlot.TileBorderStyle style = (LabelSlot.TileBorderStyle) ConstantTable.ValueLookup(0x130b8);
            if (EmberCompass.Invoke(slot))
            {
                slot.Active = (selected ? ConstantTable.ValueLookup(0x130c0) : (((marked ? 1 : 0) == ConstantTable.ValueLookup(0x130bc)) ? 1 : 0)) != 0;
                slot.Selected = selected;
                slot.Text = cell.Value.ToString();
                if (marked)
                {
                    style = (LabelSlot.TileBorderStyle) ConstantTable.ValueLookup(0x130c4);
                }
                else
                {
                    if ((((int) cell.Status == 0) || ((int) cell.Status == ConstantTable.ValueLookup(0x130c8))) || (((int) cell.Status == ConstantTable.ValueLookup(0x130cc)) || ((int) slot.State == ConstantTable.ValueLookup(0x130d0))))
                    {
                        style = (LabelSlot.TileBorderStyle) ConstantTable.ValueLookup(0x130d4);
                    }
                    if ((int) cell.Status == ConstantTable.ValueLookup(0x130d8))
                    {
                        style = (LabelSlot.TileBorderStyle) ConstantTable.ValueLookup(0x130dc);
                    }
                    if ((int) cell.Status == ConstantTable.ValueLookup(0x130e0))
                    {
                        style = (LabelSlot.TileBorderStyle) ConstantTable.ValueLookup(0x130e4);
                    }
                }
                if (slot.Style != style)
                {
                    slot.Style = style;
                }
            }
        }

        public static void ApplyState<TElement, T1>(LabelSlot slot, Cell<T1> cell, bool enabled, bool selected, bool marked) where TElement: LabelSlot
        {
            if (((int) slot.State != ConstantTable.ValueLookup(0x130e8)) && !enabled)
            {
                slot.State = (LabelSlot.TileAlignment) ConstantTable.ValueLookup(0x130ec);
            }
            else if ((((int) slot.State) == ConstantTable.ValueLookup(0x130f0)) & enabled)
            {
                slot.State = (LabelSlot.TileAlignment) ConstantTable.ValueLookup(0x130f4);
            }
            ApplyState<TElement, T1>(slot, cell, selected, marked);
        }

        public static void ApplyState<TElement, T1>(LabelSlot[] slots, Cell<T1>[] cells, bool enabled, bool selected, bool marked) where TElement: LabelSlot
        {
            for (int i = ConstantTable.ValueLookup(0x130f8); (i < slots.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x130fc))
            {
                ApplyState<TElement, T1>(slots[i], cells[i], enabled, selected, marked);
            }
        }

        public static void ApplyState<TElement, T1>(LabelSlot[] slots, Cell<T1>[] cells, bool[] enabled, bool selected, bool marked) where TElement: LabelSlot
        {
            for (int i = ConstantTable.ValueLookup(0x13100); (i < slots.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x13104))
            {
                ApplyState<TElement, T1>(slots[i], cells[i], enabled[i], selected, marked);
            }
        }

        public static void ApplyState<TElement, T1, T2>(LabelSlot[] slots, Cell<T1>[] cells, Cell<T2> caption, bool[] enabled, bool selected, bool marked) where TElement: LabelSlot
        {
            for (int i = ConstantTable.ValueLookup(0x13108); (i < slots.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x1310c))
            {
                if (enabled[i])
                {
                    slots[i].Caption = caption.Value.ToString();
                }
                ApplyState<TElement, T1>(slots[i], cells[i], enabled[i], selected, marked);
            }
        }

        public static void ApplyState<TElement, T1, T2>(LabelSlot[] slots, Cell<T1>[] cells, Cell<T2>[] captions, bool[] enabled, bool selected, bool marked) where TElement: LabelSlot
        {
            for (int i = ConstantTable.ValueLookup(0x13110); (i < slots.Length) && (i < cells.Length); i += ConstantTable.ValueLookup(0x13114))
            {
                if (enabled[i])
                {
                    slots[i].Caption = captions[i].Value.ToString();
                }
                ApplyState<TElement, T1>(slots[i], cells[i], enabled[i], selected, marked);
            }
        }

        public static void UpdatePictureBoxes(PictureBox[] pictureBoxes, bool[] states)
        {
            Image image;
            for (uint i = (uint) ConstantTable.ValueLookup(0x13118); (((long) i) < pictureBoxes.Length) && (((long) i) < states.Length); i += (uint) ConstantTable.ValueLookup(0x13124))
            {
                image = states[i] ? ImageFactory.GetActiveImage(i + (uint) ConstantTable.ValueLookup(0x13120)) : ImageFactory.GetInactiveImage(i + (uint) ConstantTable.ValueLookup(0x1311c));
                if (!ReferenceEquals(pictureBoxes[(int) i].BackgroundImage, image))
                {
                    RavenJournal.Invoke(pictureBoxes[(int) i], image);
                }
            }
        }

        public static Range<double> ComputeRanges(SeriesItem source, SeriesItem[] targets)
        {
            if (source != null)
            {
                for (int i = ConstantTable.ValueLookup(0x13128); i < targets.Length; i += ConstantTable.ValueLookup(0x1312c))
                {
                    targets[i].ValueRange = new Range<double>(source.ValueRange.Min, source.ValueRange.Max);
                }
                return new Range<double>(source.ValueRange.Min, source.ValueRange.Max);
            }
            return new Range<double>(ConstantTable.LabelLookup(0x13130), ConstantTable.LabelLookup(0x13138));
        }

        public static void AssignRanges(double minimum, double maximum, BindingOption option, SeriesItem[] elements)
        {
            for (int i = ConstantTable.ValueLookup(0x13140); i < elements.Length; i += ConstantTable.ValueLookup(0x13148))
            {
                elements[i].ValueRange = new Range<double>(minimum, maximum);
                elements[i].Interval = option.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x13144));
            }
        }

        public static void AssignRangesAndRefresh(double minimum, double maximum, BindingOption option, SeriesItem[] elements, bool refresh)
        {
            for (int i = ConstantTable.ValueLookup(0x1314c); i < elements.Length; i += ConstantTable.ValueLookup(0x13154))
            {
                elements[i].ValueRange = new Range<double>(minimum, maximum);
                elements[i].Interval = option.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x13150));
                WillowMarker.Invoke(elements[i], refresh);
            }
        }

        public static Range<double> ComputeRanges(LabelSlot source, LabelSlot[] targets)
        {
            if (source != null)
            {
                for (int i = ConstantTable.ValueLookup(0x13158); i < targets.Length; i += ConstantTable.ValueLookup(0x1315c))
                {
                    targets[i].ValueRange = new Range<double>(source.ValueRange.Min, source.ValueRange.Max);
                }
                return new Range<double>(source.ValueRange.Min, source.ValueRange.Max);
            }
            return new Range<double>(ConstantTable.LabelLookup(0x13160), ConstantTable.LabelLookup(0x13168));
        }

        public static void AssignRanges(double minimum, double maximum, BindingOption option, LabelSlot[] slots)
        {
            for (int i = ConstantTable.ValueLookup(0x13170); i < slots.Length; i += ConstantTable.ValueLookup(0x13178))
            {
                slots[i].ValueRange = new Range<double>(minimum, maximum);
                double interval = option.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x13174));
                slots[i].Scale = interval;
            }
        }

        public static void SetRanges(double minimum, double maximum, LabelSlot[] slots)
        {
            for (int i = ConstantTable.ValueLookup(0x1317c); i < slots.Length; i += ConstantTable.ValueLookup(0x13180))
            {
                slots[i].DisplayRange = new Range<double>(minimum, maximum);
            }
        }

        public static BindingOption MeasureElement<TElement>(SeriesItem element) where TElement: SeriesItem
        {
            BindingOption binding = new BindingOption(ConstantTable.LabelLookup(0x13184), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x1318c));
            if (SingletonHolder40.Call(element.Scale) == ConstantTable.LabelLookup(0x13190))
            {
                element.ValueRange = new Range<double>(ConstantTable.LabelLookup(0x13198), ConstantTable.LabelLookup(0x131a0));
                return binding;
            }
            binding = new BindingOption(SingletonHolder40.Call(element.Scale), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x131a8));
            double offset = binding.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x131ac));
            element.ValueRange = new Range<double>(element.Value * (ConstantTable.LabelLookup(0x131b0) + offset), element.Value * (ConstantTable.LabelLookup(0x131b8) - offset));
            return binding;
        }

        public static BindingOption MeasureElement<TElement>(LabelSlot slot) where TElement: LabelSlot
        {
            BindingOption binding = new BindingOption(ConstantTable.LabelLookup(0x131c0), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x131c8));
            if (SingletonHolder40.Call(slot.Scale) == ConstantTable.LabelLookup(0x131cc))
            {
                slot.ValueRange = new Range<double>(ConstantTable.LabelLookup(0x131d4), ConstantTable.LabelLookup(0x131dc));
                return binding;
            }
            binding = new BindingOption(SingletonHolder40.Call(slot.Scale), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x131e4));
            double offset = binding.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x131e8));
            slot.ValueRange = new Range<double>(slot.Value * (ConstantTable.LabelLookup(0x131ec) + offset), slot.Value * (ConstantTable.LabelLookup(0x131f4) - offset));
            return binding;
        }

        public static BindingOption MeasureElements<TElement>(SeriesItem source, SeriesItem[] targets) where TElement: SeriesItem
        {
            BindingOption binding = new BindingOption(ConstantTable.LabelLookup(0x131fc), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x13204));
            if (SingletonHolder40.Call(source.Scale) == ConstantTable.LabelLookup(0x13208))
            {
                for (int i = ConstantTable.ValueLookup(0x13210); i < targets.Length; i += ConstantTable.ValueLookup(0x13224))
                {
                    targets[i].ValueRange = new Range<double>(ConstantTable.LabelLookup(0x13214), ConstantTable.LabelLookup(0x1321c));
                }
                return binding;
            }
            binding = new BindingOption(SingletonHolder40.Call(source.Scale), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x13228));
            double offset = binding.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x1322c));
            for (int j = ConstantTable.ValueLookup(0x13230); j < targets.Length; j += ConstantTable.ValueLookup(0x13244))
            {
                targets[j].Scale = source.Scale;
                targets[j].ValueRange = new Range<double>(source.Value * (ConstantTable.LabelLookup(0x13234) + offset), source.Value * (ConstantTable.LabelLookup(0x1323c) - offset));
            }
            return binding;
        }

        public static BindingOption MeasureElements<TElement>(LabelSlot source, LabelSlot[] targets) where TElement: LabelSlot
        {
            BindingOption binding = new BindingOption(ConstantTable.LabelLookup(0x13248), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x13250));
            if (SingletonHolder40.Call(source.Scale) == ConstantTable.LabelLookup(0x13254))
            {
                for (int i = ConstantTable.ValueLookup(0x1325c); i < targets.Length; i += ConstantTable.ValueLookup(0x13270))
                {
                    targets[i].ValueRange = new Range<double>(ConstantTable.LabelLookup(0x13260), ConstantTable.LabelLookup(0x13268));
                }
                return binding;
            }
            binding = new BindingOption(SingletonHolder40.Call(source.Scale), (BindingOption.FlagKind) ConstantTable.ValueLookup(0x13274));
            double offset = binding.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(0x13278));
            for (int j = ConstantTable.ValueLookup(0x1327c); j < targets.Length; j += ConstantTable.ValueLookup(0x13290))
            {
                targets[j].Scale = source.Scale;
                targets[j].ValueRange = new Range<double>(source.Value * (ConstantTable.LabelLookup(0x13280) + offset), source.Value * (ConstantTable.LabelLookup(0x13288) - offset));
            }
            return binding;
        }
    }
}
