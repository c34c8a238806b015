/*
 * Edits a Timeline's frame list: a combo box picks a frame, nine gauges and a toggle show that
 * frame's values, and four buttons insert, delete, move up or move down. BindModel stores the
 * Timeline and shows a frame, and ShowFrame copies that frame's values into the controls and keeps
 * the frame as currentFrame. Any gauge edit or toggle runs OnValueChanged, which writes every
 * control back into currentFrame and marks the settings as modified. Each list edit adjusts
 * selectedIndex and then calls RefreshFrameList, which rebuilds the combo entries, reselects
 * selectedIndex and recomputes which buttons are active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// 帧序列编辑面板：选择帧、编辑其数值，并可插入、删除、上移、下移帧。
    /// </summary>
    public sealed class ThumbnailGalleryControl : BaseForm2
    {
        #region 定义变量

        /// <summary>
        /// The bound frame sequence. Every handler reads or edits its Frames list, so BindModel
        /// must run before any of them.
        /// </summary>
        private Timeline timeline;
        /// <summary>
        /// The frame last loaded by ShowFrame. OnValueChanged writes into it and the move handlers
        /// swap it, so it must be the frame at selectedIndex.
        /// </summary>
        private Timeline.Frame currentFrame;
        /// <summary>
        /// Position of the edited frame in Frames. Deleting the last frame can leave it at -1, and
        /// insert resets any negative value to 0.
        /// </summary>
        private int selectedIndex;

        private IContainer components;

        private GaugeControl bindingGauge;
        private GaugeControl lowerLimitGauge;
        private GaugeControl upperLimitGauge;
        private GaugeControl primaryGauge;
        private GaugeControl choiceGauge;
        private GaugeControl delayGauge;
        private GaugeControl secondaryGauge;
        private GaugeControl tertiaryGauge;
        private ComboBox frameComboBox;
        private ExpandablePanel moveUpButton;
        private ExpandablePanel moveDownButton;
        private ExpandablePanel insertButton;
        private ExpandablePanel deleteButton;
        private GaugeControl scaleGauge;
        private ImageBox activeButton;

        #endregion

        public ThumbnailGalleryControl()
        {
            // Must run first, because it creates every control used below. It also leaves the four
            // buttons' Images null, which is why the icon sets are assigned afterwards.
            InitializeComponent();

            WillowMarker.Call(this, ConstantTable.ValueLookup(16556) != 0);
            // Hands OnVisibleChanged to Holder035 along with this control. That handler rebuilds
            // the frame list when EmberCompass returns true.
            Holder035.Call(this, new EventHandler(OnVisibleChanged));

            moveUpButton.Images = MoveUpIcons.Images;
            moveUpButton.Active = ConstantTable.ValueLookup(16560) != 0;
            moveDownButton.Images = MoveDownIcons.Images;
            moveDownButton.Active = ConstantTable.ValueLookup(16564) != 0;
            insertButton.Images = InsertIcons.Images;
            insertButton.Active = ConstantTable.ValueLookup(16568) != 0;
            deleteButton.Images = DeleteIcons.Images;
            deleteButton.Active = ConstantTable.ValueLookup(16572) != 0;
        }

        private void OnVisibleChanged(object sender, EventArgs e)
        {
            if (EmberCompass.Call(this))
            {
                RefreshFrameList();
            }
        }

        /// <summary>
        /// 绑定帧序列数据源
        /// </summary>
        public override void BindModel(object source)
        {
            // An object that is not a Timeline leaves timeline null, and ShowFrame then fails on
            // its first read of Frames.
            timeline = source as Timeline;
            selectedIndex = ConstantTable.ValueLookup(15348);
            ShowFrame(ConstantTable.ValueLookup(15352));
        }

        /// 显示指定帧的数值
        private void ShowFrame(int index)
        {
            // When the frame count is at or below the threshold, nothing is shown and a frame is
            // inserted instead. OnInsertClick ends in RefreshFrameList, which reselects through
            // the combo box.
            if (FjordVault.Invoke(timeline.Frames) <= ConstantTable.ValueLookup(15356))
            {
                OnInsertClick(InstanceHolder105.Call(), InstanceHolder54.Call());
                return;
            }

            if (FjordVault.Invoke(timeline.Frames) >= index)
            {
                // Only the display text and the toggle are set here. The frame itself stays
                // unchanged until a control raises a change.
                currentFrame = timeline.Frames[index];
                delayGauge.DisplayText = currentFrame.QuantityOption.Value.ToText(ConstantTable.ValueLookup(15360));
                bindingGauge.DisplayText = currentFrame.BindingChoice.Value.ToText(ConstantTable.ValueLookup(15364));
                lowerLimitGauge.DisplayText = currentFrame.QuantityBinding.Bounds.Lower.ToText(ConstantTable.ValueLookup(15368));
                upperLimitGauge.DisplayText = currentFrame.QuantityBinding.Bounds.Upper.ToText(ConstantTable.ValueLookup(15372));
                primaryGauge.DisplayText = currentFrame.PrimaryScheme.Value.ToText(ConstantTable.ValueLookup(15376));
                choiceGauge.DisplayText = currentFrame.ChoiceOption.Value.ToText(ConstantTable.ValueLookup(15380));
                secondaryGauge.DisplayText = currentFrame.SecondaryScheme.Value.ToText(ConstantTable.ValueLookup(15384));
                tertiaryGauge.DisplayText = currentFrame.TertiaryScheme.Value.ToText(ConstantTable.ValueLookup(15388));
                scaleGauge.DisplayText = currentFrame.Reference.Value.ToText(ConstantTable.ValueLookup(15392));
                activeButton.Checked = currentFrame.Enabled.Value;
            }
        }

        /// 数值改变时写回当前帧
        private void OnValueChanged(object sender, EventArgs e)
        {
            // Rebuilds every field of currentFrame from all the controls, not only the one that
            // changed, so each gauge's Value must already match the frame. currentFrame must have
            // been set by ShowFrame first.
            currentFrame.QuantityOption.Value = new Quantity(delayGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(15396));
            currentFrame.BindingChoice.Value = new BindingOption(bindingGauge.Value, (BindingOption.FlagKind)ConstantTable.ValueLookup(15400));
            currentFrame.QuantityBinding.Bounds = new Range<Quantity>(
                new Quantity(lowerLimitGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(15404)),
                new Quantity(upperLimitGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(15408)));
            currentFrame.PrimaryScheme.Value = new ColorScheme(primaryGauge.Value, ConstantTable.LabelLookup(15412), (ColorScheme.RangeKind)ConstantTable.ValueLookup(15420));
            currentFrame.ChoiceOption.Value = new Choice(choiceGauge.Value, (Choice.FormatKind)ConstantTable.ValueLookup(15424));
            currentFrame.SecondaryScheme.Value = new ColorScheme(secondaryGauge.Value, ConstantTable.LabelLookup(15428), (ColorScheme.RangeKind)ConstantTable.ValueLookup(15436));
            currentFrame.TertiaryScheme.Value = new ColorScheme(tertiaryGauge.Value, ConstantTable.LabelLookup(15440), (ColorScheme.RangeKind)ConstantTable.ValueLookup(15448));
            currentFrame.Reference.Value = new Quantity(scaleGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(15452));
            currentFrame.Enabled.Value = activeButton.Checked;
            // Flags the settings as changed after any edit.
            AppSettings2.Modified = ConstantTable.ValueLookup(15456) != 0;
        }

        private void OnActiveToggled(EventArgs e)
        {
            // The toggle's event carries no sender, so the sender and arguments come from
            // InstanceHolder105 and InstanceHolder54 for the shared write-back.
            OnValueChanged(InstanceHolder105.Call(), InstanceHolder54.Call());
        }

        /// 插入帧
        private void OnInsertClick(object sender, EventArgs e)
        {
            Timeline.Frame added = new Timeline.Frame((uint)ConstantTable.ValueLookup(15460));
            timeline.Frames.Add(added);
            // A -1 left by deleting the last frame is reset here so that the new frame has a valid
            // slot.
            if (selectedIndex < 0)
            {
                selectedIndex = 0;
            }
            // The new frame is first appended. When the count exceeds the threshold, the loop
            // walks down from the last index to just above selectedIndex, copying earlier frames
            // into later slots. The new frame is then written at selectedIndex, so it lands before
            // the previously selected frame.
            if (FjordVault.Invoke(timeline.Frames) > ConstantTable.ValueLookup(15464))
            {
                for (int i = FjordVault.Invoke(timeline.Frames) - 1; i > selectedIndex; i -= ConstantTable.ValueLookup(15472))
                {
                    BirchRelay.Invoke(timeline.Frames, i, timeline.Frames[i - ConstantTable.ValueLookup(15468)]);
                }
                BirchRelay.Invoke(timeline.Frames, selectedIndex, added);
            }
            insertButton.Pressed = ConstantTable.ValueLookup(15476) != 0;
            RefreshFrameList();
        }

        /// 删除帧
        private void OnDeleteClick(object sender, EventArgs e)
        {
            // Example: with three frames and selectedIndex 2, removal leaves a count of 2, so
            // selectedIndex clamps to 1. Removing the only frame leaves selectedIndex at -1.
            timeline.Frames.RemoveAt(selectedIndex);
            if (selectedIndex >= FjordVault.Invoke(timeline.Frames))
            {
                selectedIndex = FjordVault.Invoke(timeline.Frames) - 1;
            }
            deleteButton.Pressed = ConstantTable.ValueLookup(15480) != 0;
            RefreshFrameList();
        }

        /// 选择帧
        private void OnFrameSelected(object sender, EventArgs e)
        {
            // Holder109 reads the combo box's selection. RefreshFrameList setting SelectedIndex
            // can also lead here, which reloads the gauges for the reselected frame.
            selectedIndex = Holder109.Invoke(frameComboBox);
            ShowFrame(selectedIndex);
        }

        /// 刷新帧列表
        private void RefreshFrameList()
        {
            // Entries are rebuilt from scratch, one formatted label per frame, so combo indexes
            // match list positions after any insert, delete or move.
            PewterVault.Invoke(frameComboBox).Clear();
            int i = ConstantTable.ValueLookup(15484);
            while (i < FjordVault.Invoke(timeline.Frames))
            {
                LumenCompass.Invoke(PewterVault.Invoke(frameComboBox), string.Format(Strings.GetString(16529), (object)i));
                i += ConstantTable.ValueLookup(15488);
            }
            // Reselecting after the rebuild keeps the combo on the edited frame. The buttons are
            // updated last because they depend on the new count and index.
            frameComboBox.SelectedIndex = selectedIndex;
            UpdateButtons();
        }

        /// 上移帧
        private void OnMoveUpClick(object sender, EventArgs e)
        {
            if (selectedIndex > ConstantTable.ValueLookup(15492))
            {
                Timeline.Frame previous = new Timeline.Frame((uint)ConstantTable.ValueLookup(15496));
                // The swap exchanges currentFrame with the frame before it. selectedIndex then
                // follows the moved frame so that RefreshFrameList reselects it.
                previous = timeline.Frames[selectedIndex - ConstantTable.ValueLookup(15500)];
                BirchRelay.Invoke(timeline.Frames, selectedIndex - ConstantTable.ValueLookup(15504), currentFrame);
                BirchRelay.Invoke(timeline.Frames, selectedIndex, previous);
                selectedIndex -= ConstantTable.ValueLookup(15508);
            }
            moveUpButton.Pressed = ConstantTable.ValueLookup(15512) != 0;
            RefreshFrameList();
        }

        /// 下移帧
        private void OnMoveDownClick(object sender, EventArgs e)
        {
            if (FjordVault.Invoke(timeline.Frames) > selectedIndex + ConstantTable.ValueLookup(15516))
            {
                Timeline.Frame next = new Timeline.Frame((uint)ConstantTable.ValueLookup(15520));
                // This mirrors move-up. The guard requires a frame after selectedIndex,
                // currentFrame trades places with that frame, and selectedIndex follows it.
                next = timeline.Frames[selectedIndex + ConstantTable.ValueLookup(15524)];
                BirchRelay.Invoke(timeline.Frames, selectedIndex + ConstantTable.ValueLookup(15528), currentFrame);
                BirchRelay.Invoke(timeline.Frames, selectedIndex, next);
                selectedIndex += ConstantTable.ValueLookup(15532);
            }
            moveDownButton.Pressed = ConstantTable.ValueLookup(15536) != 0;
            RefreshFrameList();
        }

        /// 按帧数和当前位置启用按键
        private void UpdateButtons()
        {
            // Move down needs a frame after the selection. Move up depends on selectedIndex only
            // when the count passes a threshold, and otherwise uses a fixed flag. Delete depends
            // on the count alone.
            moveDownButton.Active = FjordVault.Invoke(timeline.Frames) > selectedIndex + ConstantTable.ValueLookup(15540);
            moveUpButton.Active = FjordVault.Invoke(timeline.Frames) > ConstantTable.ValueLookup(15544)
                ? selectedIndex > ConstantTable.ValueLookup(15548)
                : ConstantTable.ValueLookup(15552) != 0;
            deleteButton.Active = FjordVault.Invoke(timeline.Frames) > ConstantTable.ValueLookup(15556);
        }

        #region 控制执行的情况

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the designer container is disposed here, and only when disposing is true.
                // SingletonHolder128 runs in both cases.
                if (components != null)
                {
                    InstanceHolder106.Invoke(components);
                }
            }
            SingletonHolder128.Call(this, disposing);
        }

        #endregion

        /// <summary>
        /// Builds the layout. All nine gauges share one setup pattern and report to OnValueChanged,
        /// the combo box reports to OnFrameSelected, each button is bound through KestrelMarker to
        /// its click handler, and the toggle's Refreshed event goes to OnActiveToggled. Every
        /// control is then added to the collection that NobleMarker returns for this control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(ServiceHolder131.Call(typeof(ThumbnailGalleryControl).TypeHandle));
            tertiaryGauge = new GaugeControl();
            secondaryGauge = new GaugeControl();
            delayGauge = new GaugeControl();
            choiceGauge = new GaugeControl();
            primaryGauge = new GaugeControl();
            upperLimitGauge = new GaugeControl();
            lowerLimitGauge = new GaugeControl();
            bindingGauge = new GaugeControl();
            frameComboBox = new ComboBox();
            moveUpButton = new ExpandablePanel();
            moveDownButton = new ExpandablePanel();
            insertButton = new ExpandablePanel();
            deleteButton = new ExpandablePanel();
            scaleGauge = new GaugeControl();
            activeButton = new ImageBox();
            SingletonHolder1202.Call(this);
            //
            // tertiaryGauge
            //
            tertiaryGauge.ShowCaption = ConstantTable.ValueLookup(15560) != 0;
            InstanceHolder114.Invoke(tertiaryGauge, Holder091.Call());
            QuartzRelay.Invoke(tertiaryGauge, (ImageLayout)ConstantTable.ValueLookup(15564));
            tertiaryGauge.CaptionWidth = ConstantTable.ValueLookup(15568);
            tertiaryGauge.Caption = Strings.GetString(16532);
            tertiaryGauge.CaptionColor = ServiceHolder100.Call();
            tertiaryGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15572), ConstantTable.ValueLookup(15576), ConstantTable.ValueLookup(15580));
            QuartzCompass.Invoke(tertiaryGauge, new Point(ConstantTable.ValueLookup(15584), ConstantTable.ValueLookup(15588)));
            EmberEmitter.Invoke(tertiaryGauge, Strings.GetString(16579));
            tertiaryGauge.Increment = ConstantTable.LabelLookup(15592);
            tertiaryGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15600);
            tertiaryGauge.Editable = !(ConstantTable.ValueLookup(15604) != 0);
            UmberRelay.Invoke(tertiaryGauge, new Size(ConstantTable.ValueLookup(15608), ConstantTable.ValueLookup(15612)));
            InstanceHolder60.Invoke(tertiaryGauge, ConstantTable.ValueLookup(15616));
            tertiaryGauge.Unit = Strings.GetString(748);
            tertiaryGauge.UnitColor = ServiceHolder100.Call();
            tertiaryGauge.ShowUnit = ConstantTable.ValueLookup(15620) != 0;
            tertiaryGauge.Value = ConstantTable.LabelLookup(15624);
            tertiaryGauge.DisplayText = Strings.GetString(16624);
            tertiaryGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // secondaryGauge
            //
            secondaryGauge.ShowCaption = ConstantTable.ValueLookup(15632) != 0;
            InstanceHolder114.Invoke(secondaryGauge, Holder091.Call());
            QuartzRelay.Invoke(secondaryGauge, (ImageLayout)ConstantTable.ValueLookup(15636));
            secondaryGauge.CaptionWidth = ConstantTable.ValueLookup(15640);
            secondaryGauge.Caption = Strings.GetString(16641);
            secondaryGauge.CaptionColor = ServiceHolder100.Call();
            secondaryGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15644), ConstantTable.ValueLookup(15648), ConstantTable.ValueLookup(15652));
            QuartzCompass.Invoke(secondaryGauge, new Point(ConstantTable.ValueLookup(15656), ConstantTable.ValueLookup(15660)));
            EmberEmitter.Invoke(secondaryGauge, Strings.GetString(16684));
            secondaryGauge.Increment = ConstantTable.LabelLookup(15664);
            secondaryGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15672);
            secondaryGauge.Editable = !(ConstantTable.ValueLookup(15676) != 0);
            UmberRelay.Invoke(secondaryGauge, new Size(ConstantTable.ValueLookup(15680), ConstantTable.ValueLookup(15684)));
            InstanceHolder60.Invoke(secondaryGauge, ConstantTable.ValueLookup(15688));
            secondaryGauge.Unit = Strings.GetString(748);
            secondaryGauge.UnitColor = ServiceHolder100.Call();
            secondaryGauge.ShowUnit = ConstantTable.ValueLookup(15692) != 0;
            secondaryGauge.Value = ConstantTable.LabelLookup(15696);
            secondaryGauge.DisplayText = Strings.GetString(16624);
            secondaryGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // delayGauge
            //
            delayGauge.ShowCaption = ConstantTable.ValueLookup(15704) != 0;
            InstanceHolder114.Invoke(delayGauge, Holder091.Call());
            QuartzRelay.Invoke(delayGauge, (ImageLayout)ConstantTable.ValueLookup(15708));
            delayGauge.CaptionWidth = ConstantTable.ValueLookup(15712);
            delayGauge.Caption = Strings.GetString(16715);
            delayGauge.CaptionColor = ServiceHolder100.Call();
            delayGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15716), ConstantTable.ValueLookup(15720), ConstantTable.ValueLookup(15724));
            QuartzCompass.Invoke(delayGauge, new Point(ConstantTable.ValueLookup(15728), ConstantTable.ValueLookup(15732)));
            EmberEmitter.Invoke(delayGauge, Strings.GetString(16752));
            delayGauge.Increment = ConstantTable.LabelLookup(15736);
            delayGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15744);
            delayGauge.Editable = !(ConstantTable.ValueLookup(15748) != 0);
            UmberRelay.Invoke(delayGauge, new Size(ConstantTable.ValueLookup(15752), ConstantTable.ValueLookup(15756)));
            InstanceHolder60.Invoke(delayGauge, ConstantTable.ValueLookup(15760));
            delayGauge.Unit = Strings.GetString(748);
            delayGauge.UnitColor = ServiceHolder100.Call();
            delayGauge.ShowUnit = ConstantTable.ValueLookup(15764) != 0;
            delayGauge.Value = ConstantTable.LabelLookup(15768);
            delayGauge.DisplayText = Strings.GetString(751);
            delayGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // choiceGauge
            //
            choiceGauge.ShowCaption = ConstantTable.ValueLookup(15776) != 0;
            InstanceHolder114.Invoke(choiceGauge, Holder091.Call());
            QuartzRelay.Invoke(choiceGauge, (ImageLayout)ConstantTable.ValueLookup(15780));
            choiceGauge.CaptionWidth = ConstantTable.ValueLookup(15784);
            choiceGauge.Caption = Strings.GetString(16793);
            choiceGauge.CaptionColor = ServiceHolder100.Call();
            choiceGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15788), ConstantTable.ValueLookup(15792), ConstantTable.ValueLookup(15796));
            QuartzCompass.Invoke(choiceGauge, new Point(ConstantTable.ValueLookup(15800), ConstantTable.ValueLookup(15804)));
            EmberEmitter.Invoke(choiceGauge, Strings.GetString(16836));
            choiceGauge.Increment = ConstantTable.LabelLookup(15808);
            choiceGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15816);
            choiceGauge.Editable = !(ConstantTable.ValueLookup(15820) != 0);
            UmberRelay.Invoke(choiceGauge, new Size(ConstantTable.ValueLookup(15824), ConstantTable.ValueLookup(15828)));
            InstanceHolder60.Invoke(choiceGauge, ConstantTable.ValueLookup(15832));
            choiceGauge.Unit = Strings.GetString(748);
            choiceGauge.UnitColor = ServiceHolder100.Call();
            choiceGauge.ShowUnit = ConstantTable.ValueLookup(15836) != 0;
            choiceGauge.Value = ConstantTable.LabelLookup(15840);
            choiceGauge.DisplayText = Strings.GetString(751);
            choiceGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // primaryGauge
            //
            primaryGauge.ShowCaption = ConstantTable.ValueLookup(15848) != 0;
            InstanceHolder114.Invoke(primaryGauge, Holder091.Call());
            QuartzRelay.Invoke(primaryGauge, (ImageLayout)ConstantTable.ValueLookup(15852));
            primaryGauge.CaptionWidth = ConstantTable.ValueLookup(15856);
            primaryGauge.Caption = Strings.GetString(16877);
            primaryGauge.CaptionColor = ServiceHolder100.Call();
            primaryGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15860), ConstantTable.ValueLookup(15864), ConstantTable.ValueLookup(15868));
            QuartzCompass.Invoke(primaryGauge, new Point(ConstantTable.ValueLookup(15872), ConstantTable.ValueLookup(15876)));
            EmberEmitter.Invoke(primaryGauge, Strings.GetString(16924));
            primaryGauge.Increment = ConstantTable.LabelLookup(15880);
            primaryGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15888);
            primaryGauge.Editable = !(ConstantTable.ValueLookup(15892) != 0);
            UmberRelay.Invoke(primaryGauge, new Size(ConstantTable.ValueLookup(15896), ConstantTable.ValueLookup(15900)));
            InstanceHolder60.Invoke(primaryGauge, ConstantTable.ValueLookup(15904));
            primaryGauge.Unit = Strings.GetString(748);
            primaryGauge.UnitColor = ServiceHolder100.Call();
            primaryGauge.ShowUnit = ConstantTable.ValueLookup(15908) != 0;
            primaryGauge.Value = ConstantTable.LabelLookup(15912);
            primaryGauge.DisplayText = Strings.GetString(16624);
            primaryGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // upperLimitGauge
            //
            upperLimitGauge.ShowCaption = ConstantTable.ValueLookup(15920) != 0;
            InstanceHolder114.Invoke(upperLimitGauge, Holder091.Call());
            QuartzRelay.Invoke(upperLimitGauge, (ImageLayout)ConstantTable.ValueLookup(15924));
            upperLimitGauge.CaptionWidth = ConstantTable.ValueLookup(15928);
            upperLimitGauge.Caption = Strings.GetString(16969);
            upperLimitGauge.CaptionColor = ServiceHolder100.Call();
            upperLimitGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(15932), ConstantTable.ValueLookup(15936), ConstantTable.ValueLookup(15940));
            QuartzCompass.Invoke(upperLimitGauge, new Point(ConstantTable.ValueLookup(15944), ConstantTable.ValueLookup(15948)));
            EmberEmitter.Invoke(upperLimitGauge, Strings.GetString(17002));
            upperLimitGauge.Increment = ConstantTable.LabelLookup(15952);
            upperLimitGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15960);
            upperLimitGauge.Editable = !(ConstantTable.ValueLookup(15964) != 0);
            UmberRelay.Invoke(upperLimitGauge, new Size(ConstantTable.ValueLookup(15968), ConstantTable.ValueLookup(15972)));
            InstanceHolder60.Invoke(upperLimitGauge, ConstantTable.ValueLookup(15976));
            upperLimitGauge.Unit = Strings.GetString(748);
            upperLimitGauge.UnitColor = ServiceHolder100.Call();
            upperLimitGauge.ShowUnit = ConstantTable.ValueLookup(15980) != 0;
            upperLimitGauge.Value = ConstantTable.LabelLookup(15984);
            upperLimitGauge.DisplayText = Strings.GetString(751);
            upperLimitGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // lowerLimitGauge
            //
            lowerLimitGauge.ShowCaption = ConstantTable.ValueLookup(15992) != 0;
            InstanceHolder114.Invoke(lowerLimitGauge, Holder091.Call());
            QuartzRelay.Invoke(lowerLimitGauge, (ImageLayout)ConstantTable.ValueLookup(15996));
            lowerLimitGauge.CaptionWidth = ConstantTable.ValueLookup(16000);
            lowerLimitGauge.Caption = Strings.GetString(17033);
            lowerLimitGauge.CaptionColor = ServiceHolder100.Call();
            lowerLimitGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(16004), ConstantTable.ValueLookup(16008), ConstantTable.ValueLookup(16012));
            QuartzCompass.Invoke(lowerLimitGauge, new Point(ConstantTable.ValueLookup(16016), ConstantTable.ValueLookup(16020)));
            EmberEmitter.Invoke(lowerLimitGauge, Strings.GetString(17066));
            lowerLimitGauge.Increment = ConstantTable.LabelLookup(16024);
            lowerLimitGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(16032);
            lowerLimitGauge.Editable = !(ConstantTable.ValueLookup(16036) != 0);
            UmberRelay.Invoke(lowerLimitGauge, new Size(ConstantTable.ValueLookup(16040), ConstantTable.ValueLookup(16044)));
            InstanceHolder60.Invoke(lowerLimitGauge, ConstantTable.ValueLookup(16048));
            lowerLimitGauge.Unit = Strings.GetString(748);
            lowerLimitGauge.UnitColor = ServiceHolder100.Call();
            lowerLimitGauge.ShowUnit = ConstantTable.ValueLookup(16052) != 0;
            lowerLimitGauge.Value = ConstantTable.LabelLookup(16056);
            lowerLimitGauge.DisplayText = Strings.GetString(751);
            lowerLimitGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // bindingGauge
            //
            bindingGauge.ShowCaption = ConstantTable.ValueLookup(16064) != 0;
            InstanceHolder114.Invoke(bindingGauge, Holder091.Call());
            QuartzRelay.Invoke(bindingGauge, (ImageLayout)ConstantTable.ValueLookup(16068));
            bindingGauge.CaptionWidth = ConstantTable.ValueLookup(16072);
            bindingGauge.Caption = Strings.GetString(17097);
            bindingGauge.CaptionColor = ServiceHolder100.Call();
            bindingGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(16076), ConstantTable.ValueLookup(16080), ConstantTable.ValueLookup(16084));
            QuartzCompass.Invoke(bindingGauge, new Point(ConstantTable.ValueLookup(16088), ConstantTable.ValueLookup(16092)));
            EmberEmitter.Invoke(bindingGauge, Strings.GetString(17134));
            bindingGauge.Increment = ConstantTable.LabelLookup(16096);
            bindingGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(16104);
            bindingGauge.Editable = !(ConstantTable.ValueLookup(16108) != 0);
            UmberRelay.Invoke(bindingGauge, new Size(ConstantTable.ValueLookup(16112), ConstantTable.ValueLookup(16116)));
            InstanceHolder60.Invoke(bindingGauge, ConstantTable.ValueLookup(16120));
            bindingGauge.Unit = Strings.GetString(748);
            bindingGauge.UnitColor = ServiceHolder100.Call();
            bindingGauge.ShowUnit = ConstantTable.ValueLookup(16124) != 0;
            bindingGauge.Value = ConstantTable.LabelLookup(16128);
            bindingGauge.DisplayText = Strings.GetString(16624);
            bindingGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // frameComboBox
            //
            InstanceHolder22.Invoke(frameComboBox, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(16136), (FontStyle)ConstantTable.ValueLookup(16140), (GraphicsUnit)ConstantTable.ValueLookup(16144), (byte)ConstantTable.ValueLookup(16148)));
            frameComboBox.FormattingEnabled = ConstantTable.ValueLookup(16152) != 0;
            QuartzCompass.Invoke(frameComboBox, new Point(ConstantTable.ValueLookup(16156), ConstantTable.ValueLookup(16160)));
            EmberEmitter.Invoke(frameComboBox, Strings.GetString(17169));
            UmberRelay.Invoke(frameComboBox, new Size(ConstantTable.ValueLookup(16164), ConstantTable.ValueLookup(16168)));
            InstanceHolder60.Invoke(frameComboBox, ConstantTable.ValueLookup(16172));
            frameComboBox.SelectedIndexChanged += new EventHandler(OnFrameSelected);
            //
            // moveUpButton
            //
            moveUpButton.Flat = ConstantTable.ValueLookup(16176) != 0;
            moveUpButton.Glow = ConstantTable.ValueLookup(16180) != 0;
            QuartzRelay.Invoke(moveUpButton, (ImageLayout)ConstantTable.ValueLookup(16184));
            InstanceHolder117.Invoke(moveUpButton, ConstantTable.ValueLookup(16188) != 0);
            moveUpButton.Toggle = ConstantTable.ValueLookup(16192) != 0;
            moveUpButton.Active = ConstantTable.ValueLookup(16196) != 0;
            moveUpButton.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(16200);
            moveUpButton.Images = null;
            QuartzCompass.Invoke(moveUpButton, new Point(ConstantTable.ValueLookup(16204), ConstantTable.ValueLookup(16208)));
            Marker25.Invoke(moveUpButton, new Padding(ConstantTable.ValueLookup(16212)));
            EmberEmitter.Invoke(moveUpButton, Strings.GetString(17188));
            moveUpButton.Pressed = ConstantTable.ValueLookup(16216) != 0;
            UmberRelay.Invoke(moveUpButton, new Size(ConstantTable.ValueLookup(16220), ConstantTable.ValueLookup(16224)));
            InstanceHolder60.Invoke(moveUpButton, ConstantTable.ValueLookup(16228));
            moveUpButton.HandCursor = ConstantTable.ValueLookup(16232) != 0;
            KestrelMarker.Invoke(moveUpButton, new EventHandler(OnMoveUpClick));
            //
            // moveDownButton
            //
            moveDownButton.Flat = ConstantTable.ValueLookup(16236) != 0;
            moveDownButton.Glow = ConstantTable.ValueLookup(16240) != 0;
            QuartzRelay.Invoke(moveDownButton, (ImageLayout)ConstantTable.ValueLookup(16244));
            InstanceHolder117.Invoke(moveDownButton, ConstantTable.ValueLookup(16248) != 0);
            moveDownButton.Toggle = ConstantTable.ValueLookup(16252) != 0;
            moveDownButton.Active = ConstantTable.ValueLookup(16256) != 0;
            moveDownButton.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(16260);
            moveDownButton.Images = null;
            QuartzCompass.Invoke(moveDownButton, new Point(ConstantTable.ValueLookup(16264), ConstantTable.ValueLookup(16268)));
            Marker25.Invoke(moveDownButton, new Padding(ConstantTable.ValueLookup(16272)));
            EmberEmitter.Invoke(moveDownButton, Strings.GetString(17201));
            moveDownButton.Pressed = ConstantTable.ValueLookup(16276) != 0;
            UmberRelay.Invoke(moveDownButton, new Size(ConstantTable.ValueLookup(16280), ConstantTable.ValueLookup(16284)));
            InstanceHolder60.Invoke(moveDownButton, ConstantTable.ValueLookup(16288));
            moveDownButton.HandCursor = ConstantTable.ValueLookup(16292) != 0;
            KestrelMarker.Invoke(moveDownButton, new EventHandler(OnMoveDownClick));
            //
            // insertButton
            //
            insertButton.Flat = ConstantTable.ValueLookup(16296) != 0;
            insertButton.Glow = ConstantTable.ValueLookup(16300) != 0;
            QuartzRelay.Invoke(insertButton, (ImageLayout)ConstantTable.ValueLookup(16304));
            InstanceHolder117.Invoke(insertButton, ConstantTable.ValueLookup(16308) != 0);
            insertButton.Toggle = ConstantTable.ValueLookup(16312) != 0;
            insertButton.Active = ConstantTable.ValueLookup(16316) != 0;
            insertButton.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(16320);
            insertButton.Images = null;
            QuartzCompass.Invoke(insertButton, new Point(ConstantTable.ValueLookup(16324), ConstantTable.ValueLookup(16328)));
            Marker25.Invoke(insertButton, new Padding(ConstantTable.ValueLookup(16332)));
            EmberEmitter.Invoke(insertButton, Strings.GetString(2916));
            insertButton.Pressed = ConstantTable.ValueLookup(16336) != 0;
            UmberRelay.Invoke(insertButton, new Size(ConstantTable.ValueLookup(16340), ConstantTable.ValueLookup(16344)));
            InstanceHolder60.Invoke(insertButton, ConstantTable.ValueLookup(16348));
            insertButton.HandCursor = ConstantTable.ValueLookup(16352) != 0;
            KestrelMarker.Invoke(insertButton, new EventHandler(OnInsertClick));
            //
            // deleteButton
            //
            deleteButton.Flat = ConstantTable.ValueLookup(16356) != 0;
            deleteButton.Glow = ConstantTable.ValueLookup(16360) != 0;
            QuartzRelay.Invoke(deleteButton, (ImageLayout)ConstantTable.ValueLookup(16364));
            InstanceHolder117.Invoke(deleteButton, ConstantTable.ValueLookup(16368) != 0);
            deleteButton.Toggle = ConstantTable.ValueLookup(16372) != 0;
            deleteButton.Active = ConstantTable.ValueLookup(16376) != 0;
            deleteButton.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(16380);
            deleteButton.Images = null;
            QuartzCompass.Invoke(deleteButton, new Point(ConstantTable.ValueLookup(16384), ConstantTable.ValueLookup(16388)));
            Marker25.Invoke(deleteButton, new Padding(ConstantTable.ValueLookup(16392)));
            EmberEmitter.Invoke(deleteButton, Strings.GetString(17218));
            deleteButton.Pressed = ConstantTable.ValueLookup(16396) != 0;
            UmberRelay.Invoke(deleteButton, new Size(ConstantTable.ValueLookup(16400), ConstantTable.ValueLookup(16404)));
            InstanceHolder60.Invoke(deleteButton, ConstantTable.ValueLookup(16408));
            deleteButton.HandCursor = ConstantTable.ValueLookup(16412) != 0;
            KestrelMarker.Invoke(deleteButton, new EventHandler(OnDeleteClick));
            //
            // scaleGauge
            //
            scaleGauge.ShowCaption = ConstantTable.ValueLookup(16416) != 0;
            InstanceHolder114.Invoke(scaleGauge, Holder091.Call());
            QuartzRelay.Invoke(scaleGauge, (ImageLayout)ConstantTable.ValueLookup(16420));
            scaleGauge.CaptionWidth = ConstantTable.ValueLookup(16424);
            scaleGauge.Caption = Strings.GetString(17231);
            scaleGauge.CaptionColor = ServiceHolder100.Call();
            scaleGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(16428), ConstantTable.ValueLookup(16432), ConstantTable.ValueLookup(16436));
            QuartzCompass.Invoke(scaleGauge, new Point(ConstantTable.ValueLookup(16440), ConstantTable.ValueLookup(16444)));
            EmberEmitter.Invoke(scaleGauge, Strings.GetString(17266));
            scaleGauge.Increment = ConstantTable.LabelLookup(16448);
            scaleGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(16456);
            scaleGauge.Editable = !(ConstantTable.ValueLookup(16460) != 0);
            UmberRelay.Invoke(scaleGauge, new Size(ConstantTable.ValueLookup(16464), ConstantTable.ValueLookup(16468)));
            InstanceHolder60.Invoke(scaleGauge, ConstantTable.ValueLookup(16472));
            scaleGauge.Unit = Strings.GetString(748);
            scaleGauge.UnitColor = ServiceHolder100.Call();
            scaleGauge.ShowUnit = ConstantTable.ValueLookup(16476) != 0;
            scaleGauge.Value = ConstantTable.LabelLookup(16480);
            scaleGauge.DisplayText = Strings.GetString(751);
            scaleGauge.ValueChanged += new EventHandler(OnValueChanged);
            //
            // activeButton
            //
            InstanceHolder114.Invoke(activeButton, KestrelJournal.Call());
            RavenJournal.Invoke(activeButton, (Image)SingletonHolder123.Invoke(resources, Strings.GetString(17299)));
            QuartzRelay.Invoke(activeButton, (ImageLayout)ConstantTable.ValueLookup(16488));
            activeButton.Checked = ConstantTable.ValueLookup(16492) != 0;
            InstanceHolder22.Invoke(activeButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(16496), (FontStyle)ConstantTable.ValueLookup(16500), (GraphicsUnit)ConstantTable.ValueLookup(16504), (byte)ConstantTable.ValueLookup(16508)));
            SingletonHolder134.Invoke(activeButton, ServiceHolder100.Call());
            activeButton.PressedImage = null;
            QuartzCompass.Invoke(activeButton, new Point(ConstantTable.ValueLookup(16512), ConstantTable.ValueLookup(16516)));
            EmberEmitter.Invoke(activeButton, Strings.GetString(17372));
            UmberRelay.Invoke(activeButton, new Size(ConstantTable.ValueLookup(16520), ConstantTable.ValueLookup(16524)));
            InstanceHolder60.Invoke(activeButton, ConstantTable.ValueLookup(16528));
            SableBeacon.Invoke(activeButton, Strings.GetString(17413));
            activeButton.Refreshed += new ImageBox.ClickHandler(OnActiveToggled);
            //
            // ThumbnailGalleryControl
            //
            InstanceHolder112.Call(this, new SizeF(ConstantTable.FloatLookup(16532), ConstantTable.FloatLookup(16536)));
            SingletonHolder065.Call(this, (AutoScaleMode)ConstantTable.ValueLookup(16540));
            InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
            InstanceHolder123.Invoke(NobleMarker.Call(this), activeButton);
            InstanceHolder123.Invoke(NobleMarker.Call(this), scaleGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), deleteButton);
            InstanceHolder123.Invoke(NobleMarker.Call(this), insertButton);
            InstanceHolder123.Invoke(NobleMarker.Call(this), moveDownButton);
            InstanceHolder123.Invoke(NobleMarker.Call(this), moveUpButton);
            InstanceHolder123.Invoke(NobleMarker.Call(this), frameComboBox);
            InstanceHolder123.Invoke(NobleMarker.Call(this), tertiaryGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), secondaryGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), delayGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), choiceGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), primaryGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), upperLimitGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lowerLimitGauge);
            InstanceHolder123.Invoke(NobleMarker.Call(this), bindingGauge);
            EmberEmitter.Call(this, Strings.GetString(17462));
            UmberRelay.Call(this, new Size(ConstantTable.ValueLookup(16544), ConstantTable.ValueLookup(16548)));
            SingletonHolder1192.Call(this, ConstantTable.ValueLookup(16552) != 0);
        }
    }
}
