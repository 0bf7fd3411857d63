/*
 * Turns picture toolbar and dialog events into engine commands for the active document frame. Most
 * actors read a value from the sending widget, such as a list selection, a spin value, a checkbox
 * state or a button id. They pack it into an HncParameterSet that the active HwordFrame executes,
 * or they pass a group and item index to HwordFrameWidgetEventHandleHelper.OnGroupItemSelected.
 * Number-editable actors only build the set in OnGetParameterSet and leave the run to their base
 * class. The compress dialog actor copies three engine properties into the dialog set and back,
 * and its converter maps the same parameter ids in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hword.Util;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using HncOfficeModule;

namespace Hword.Actor.Review
{
    /// <summary>
    /// Keeps the picture compression dialog in step with three engine settings: size percent, the
    /// compress check and the original-print flag. Each setting pairs with one dialog parameter id
    /// of integer type.
    /// </summary>
    internal class PictureCompressDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Copies each engine property into the dialog set before the dialog uses it. One int
        /// variable is passed by ref to all three GetProperty calls, and each result is written to
        /// its matching id right after it is read.
        /// </summary>
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            int value = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_SIZE_PERCENT, ref value);
            dlgSet.SetInt(MwParamId.DlgPictureCompressDlgId_PictureCompressSizePercent,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          value);
            HwordApp.Instance.EngineSiteProxy.GetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_IN_NEWWINDOW, ref value);
            dlgSet.SetInt(MwParamId.DlgPictureCompressDlgId_CompressChecked,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          value);

            HwordApp.Instance.EngineSiteProxy.GetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_ORIGINAL_PRINT, ref value);
            dlgSet.SetInt(MwParamId.DlgPictureCompressDlgId_IDC_Original_Print,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          value);

        }

        /// <summary>
        /// Writes back only the items the returned set contains. For example, a set holding just
        /// the size percent changes that one engine property and leaves the other two as they were.
        /// </summary>
        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            int value = 0;
            if (engineSet.ItemExist(MwParamId.DlgPictureCompressDlgId_PictureCompressSizePercent))
            {
                value = engineSet.GetInt(MwParamId.DlgPictureCompressDlgId_PictureCompressSizePercent);
                HwordApp.Instance.EngineSiteProxy.SetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_SIZE_PERCENT, value);
            }
            if (engineSet.ItemExist(MwParamId.DlgPictureCompressDlgId_CompressChecked))
            {
                value = engineSet.GetInt(MwParamId.DlgPictureCompressDlgId_CompressChecked);
                HwordApp.Instance.EngineSiteProxy.SetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_IN_NEWWINDOW, value);
            }

            if (engineSet.ItemExist(MwParamId.DlgPictureCompressDlgId_IDC_Original_Print))
            {
                value = engineSet.GetInt(MwParamId.DlgPictureCompressDlgId_IDC_Original_Print);
                HwordApp.Instance.EngineSiteProxy.SetProperty(EHotKeyAction.SS_PICTURE_COMPRESS_ORIGINAL_PRINT, value);
            }
        }

        /// <summary>
        /// Builds the converter between the dialog set and this actor's SetId. Each Add maps an id
        /// to itself with integer type on both sides, and every entry passes false and
        /// ConvertDir.AllCase.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(MwParamId.DlgPictureCompressDlgId_PictureCompressSizePercent,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          MwParamId.DlgPictureCompressDlgId_PictureCompressSizePercent,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.AllCase);
            converter.Add(MwParamId.DlgPictureCompressDlgId_CompressChecked,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          MwParamId.DlgPictureCompressDlgId_CompressChecked,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.AllCase);
        
            converter.Add(MwParamId.DlgPictureCompressDlgId_IDC_Original_Print,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          MwParamId.DlgPictureCompressDlgId_IDC_Original_Print,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.AllCase);
            // This last entry uses the literal id 514 on both sides, with the same integer type
            // and flags as the named entries above.
            converter.Add(514,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          514,
                          (int)EValueType.PARAMETER_VALUE_INTEGER,
                          false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.AllCase);

            return converter;
        }
    }
    /// <summary>
    /// 表格属性-单元格-单元格选项-恢复原始化
    /// </summary>
    internal class OriginPictureActor : HwordActionFrameActor
    {
    }
    /// <summary>
    /// 图片效果与大小选项-清除图片效果和大小
    /// </summary>
    internal class ClearImageEffectsAndSizeActor : HwordActionFrameActor
    {
    }
    /// <summary>
    /// 图片边框样式与按钮
    /// </summary>
    internal class PictureBorderStyleListActor : HwordSelectEditableActor
    {
    }
    /// <summary>
    /// 重新着色功能按钮
    /// </summary>
    internal class PictureRecolorButtonActor : HwordFrameActor
    {
    }

    /// <summary>
    /// 重新着色列表
    /// </summary>
    internal class PictureRecolorListActor : HwordSelectEditableActor
    {
    }

    /// <summary>
    /// 列表对应的命令文件
    /// </summary>
    internal class GroupListPictureActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Shared run path for the picture list actors below. It needs an active frame and an
            // ISelectEditable sender, and it asks the subclass for a group index through
            // OnGetGroupIndex. It returns false when either the group or the selection is -1. For
            // example, picking the third item of a list in group 0 sends group 0 and item 2.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            ISelectEditable selectEditable = args.Sender as ISelectEditable;
            if (selectEditable == null)
            {
                return false;
            }
            int groupIndex = OnGetGroupIndex(selectEditable.Id);
            if (groupIndex == -1)
            {
                return false;
            }
            int selectedIndex = selectEditable.SelectedIndex;
            if (selectedIndex == -1)
            {
                return false;
            }           
            // The fixed id 55323 goes to the frame proxy with the group and item. This path
            // returns true once the call is made and does not pass on the helper's own result,
            // unlike PictureRecolorActor below.
            HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55323, groupIndex, selectedIndex);
            return true;
        }
    }
    /// <summary>
    /// 图片饱和度/清晰度、色调、重新着色列表对应的命令文件
    /// </summary>
    internal class PictureSaturationListActor : GroupListPictureActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {
            // Every id maps to group 0, so the -1 group check in the shared OnRun never stops this
            // list.
            return 0;
        }
    }

    /// <summary>
    /// 图片颜色饱和度/清晰度动作
    /// </summary>
    internal class PictureColorSaturationActor : HwordNumberEditableActor
    {
        /// <summary>
        /// 获取参数集
        /// </summary>
        /// <param name="value">获取到的值</param>
        /// <returns>参数集</returns>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet set = new HncParameterSet(MwCommandId.SetPictureClearer);
            // The spin value is cast to float and then divided by 100 into the sharpness field.
            // For example, 40 becomes 0.4 and -25 becomes -0.25.
            set.SetFloat(MwParamId.SetPictureClearer_Sharpness, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value / 100);
            return set;
        }
    }
    /// <summary>
    /// 图片色温列表对应的命令文件
    /// </summary>
    internal class PictureTemperatureListActor : GroupListPictureActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {

            // Only the temperature list id selects group 1; any other id falls back to group 0.
            if (id == Common.IDC_PictureTemperature)
            {
                return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// 图片颜色温度动作
    /// </summary>
    internal class PictureColorTemperatureActor : HwordNumberEditableActor
    {
        /// <summary>
        /// 获取参数集
        /// </summary>
        /// <param name="value">获取到的值</param>
        /// <returns>参数集</returns>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet set = new HncParameterSet(MwCommandId.SetPictureClearer);
            // Unlike the scaled float settings, the color value goes in as an int with no scaling.
            // The cast truncates toward zero, so 35.8 becomes 35.
            set.SetInt(MwParamId.SetPictureClearer_Color, (int)EValueType.PARAMETER_VALUE_INTEGER, (int)value);
            return set;
        }
    }
    /// <summary>
    /// 图片重新着色列表对应的命令文件
    /// </summary>
    internal class PictureRecolorActor : GroupListPictureActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {

            // Only the recolor list id selects group 2; any other id falls back to group 0.
            if (id == Common.IDC_PictureRecolor)
            {
                return 2;
            }
            return 0;
        }
        /// <summary>
        /// Repeats the shared group-item path but returns the helper's result. Only when that
        /// result is true does it clear ColorSet on the application's shared PictureColor property;
        /// on failure the property is left as it was.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            ISelectEditable selectEditable = args.Sender as ISelectEditable;
            if (selectEditable == null)
            {
                return false;
            }
            int groupIndex = OnGetGroupIndex(selectEditable.Id);
            if (groupIndex == -1)
            {
                return false;
            }
            int selectedIndex = selectEditable.SelectedIndex;
            if (selectedIndex == -1)
            {
                return false;
            }
            bool result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55323, groupIndex, selectedIndex);
            if (result)  
            {
                HwordColorProperty colorProperty = HwordApp.Instance.AppProperty.PictureColor;
                colorProperty.ColorSet = null;
            }
            return result;
        }

    }
    /// <summary>
    /// 重新着色_无
    /// </summary>
    internal class RecolorNoneActor : HwordActionFrameActor
    {
    }
    /// <summary>
    /// 重新着色——其它颜色
    /// </summary>
    internal class PictureOtherColorListActor : HwordColorPickerActor
    { 
        /// <summary>
        /// Binds the color picker to the picture color frame property.
        /// </summary>
        public PictureOtherColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_PICTURE_COLOR)
        {
            
        }
        /// <summary>
        /// Lays R, G, B and A into bytes 0 to 3 and reads them back with BitConverter.ToUInt32,
        /// which follows the machine's byte order. On a little-endian machine, R=0x12, G=0x34,
        /// B=0x56 and A=0xFF give 0xFF563412, with R in the low byte.
        /// </summary>
        public uint PictureConvertFromColorToUInt32(System.Windows.Media.Color color)
        {
            byte[] bytes = new byte[4];
            bytes[0] = color.R;
            bytes[1] = color.G;
            bytes[2] = color.B;
            bytes[3] = color.A;
            return BitConverter.ToUInt32(bytes, 0); ;
        }
        #region Implementation of HwordColorPickerActor

        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet set = new HncParameterSet((int)EActionId.IDSetPictureOtherColor);
            // The uint is cast to int to fit the SetUInt argument. Under default unchecked
            // arithmetic the bits are kept, so 0xFF563412 arrives as a negative int with the same
            // bit pattern.
            set.SetUInt(MwParamId.IDSetPictureRecolotColorSet, 9, (int)PictureConvertFromColorToUInt32(colorInfo.ArgbValue));
            return set;
        }

        protected override bool OnInit(HwordCommand command)
        {
            // ActionId is replaced only after the base init succeeds. If the base init fails,
            // ActionId is left unchanged and false is returned.
            if (base.OnInit(command))
            {
                ActionId = (int)EActionId.IDSetPictureOtherColor;//菜单指令对应的命令ID号
                return true;
            }
            return false;
        }
        #endregion
    }
    /// <summary>
    /// 图片亮度列表对应的命令文件
    /// </summary>
    internal class PictureBrightnessListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {
            // IDC_Dark selects group 1 and every other id selects group 0. The run itself is
            // handed to OnRunGroupItem with the brightness action id.
            if (id == Common.IDC_Dark)
            {
                return 1;
            }
            return 0;
        }


        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            return OnRunGroupItem(args, (int)EActionId.IDSetPictureBrightness);
        }

    }
    /// <summary>
    /// 亮度_无
    /// </summary>
    internal class BrightnessNoneActor : HwordActionFrameActor
    {
    }
    /// <summary>
    /// 图片亮度群集动作
    /// </summary>
    internal class PictureBrightnessActor : HwordNumberEditableActor
    {
        /// <summary>
        /// 获取参数集
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet set = new HncParameterSet(MwCommandId.SetPictureClearer);
            // Divides the value by 100 into the brightness field, so 20 becomes 0.2. It uses the
            // same command set as the sharpness and contrast actors.
            set.SetFloat(MwParamId.SetPictureClearer_Brightness, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value / 100);
            return set;
        }
    }
    /// <summary>
    /// 图片对比度列表对应的命令文件
    /// </summary>
    internal class PictureContrastListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {
            // IDC_Low selects group 1 and any other id selects group 0. OnRunGroupItem then runs
            // with the contrast action id.
            if (id == Common.IDC_Low)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            return OnRunGroupItem(args, (int)EActionId.IDSetPictureContrast);
        }

    }
    /// <summary>
    /// 对比度_无
    /// </summary>
    internal class ContrastNoneActor : HwordActionFrameActor
    {
    }
    /// <summary>
    /// 图片对比度群集动作
    /// </summary>
    internal class PictureContrastActor : HwordNumberEditableActor
    {
        /// <summary>
        /// 获取参数集
        /// </summary>
        /// <param name="value">获取到的值</param>
        /// <returns>参数集</returns>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet set = new HncParameterSet(MwCommandId.SetPictureClearer);
            // Uses the same divide-by-100 scaling as brightness, so -30 becomes -0.3.
            set.SetFloat(MwParamId.SetPictureClearer_Contrast, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value / 100);
            return set;
        }
    }
    /// <summary>
    /// 图片裁剪
    /// </summary>
    internal class PictureCropActor : HwordActionFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Clears any earlier toast first and sets the hint string only when the marker is not
            // in crop mode. The mode is read before base.OnRun executes the action, so the toast
            // depends on the state before this run.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy proxy = frame.Marker;

            Toast = null;
            bool result = proxy.IsShapeCropMode();
            if (!result)
            {//退出裁剪模式是提示
                Toast = HwordApp.StringManager.GetString("IDS_T_Crop");
            }
            return base.OnRun(args);
        }
    }
    /// <summary>
    /// 图片编辑工具
    /// </summary>
    internal class EditPicHanPhotoActor : HwordFrameActor
    {
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Returns false for null args or when there is no active frame. Otherwise it sends an
            // empty set built with this actor's SetId. The set is disposed as soon as
            // ExecuteSetAction returns, so the action cannot rely on it afterwards.
            if (args == null)
            {
                return false;
            }
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }

            HncParameterSet set = new HncParameterSet(SetId);
            bool result = hwordFrame.ExecuteSetAction(ActionId, set);
            set.Dispose();
            set = null;
            return result;
        }
    }
    /// <summary>
    /// 单独的图片重新着色对话框
    /// </summary>
    internal class PictureRecolorDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        /// <summary>
        /// Opens the object property workspace on tab 5 with the correction zone, the same as the
        /// effect option dialog below.
        /// </summary>
        public PictureRecolorDlgActor()
        {
            TabIndex = 5;
            ZoneId = Common.IDC_Correction;
        }
    }
    /// <summary>
    /// 图片效果选项子对话框
    /// </summary>
    internal class PictureEffectOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public PictureEffectOptionDlgActor()
        {
            TabIndex = 5;
            ZoneId = Common.IDC_Correction;
        }
    }
    /// <summary>
    /// 图片颜色效果（灰度/黑白/褐色）动作
    /// </summary>
    internal class PictureCorrectionsActor : HwordFrameActor
    {
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Maps the sending button's id to a color type: grayscale 0, black-or-white 1 and
            // sepia 2. Any other button id keeps -1, and that value goes into the set unchanged.
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            Button btn = args.Sender as Button;
            if (btn == null)
            {
                return false;
            }
            int type = -1;
            switch (btn.Id)
            {
                case Common.IDC_Grayscale:
                    type = 0;//灰度
                    break;
                case Common.IDC_BlackOrWhite:
                    type = 1;//黑白
                    break;
                case Common.IDC_Sephia:
                    type = 2;//褐色
                    break;
                default:
                    break;
            }
            HncParameterSet set = new HncParameterSet(MwCommandId.SetPictureThemeColor);
            set.SetUInt(MwParamId.SetPictureThemeColor_Type, 9, type);
            // The set is disposed after execution, whether the action succeeds or not.
            bool result = hwordFrame.ExecuteSetAction(ActionId, set);
            set.Dispose();
            set = null;
            return result;
        }
    }
    /// <summary>
    /// 图片裁剪左边
    /// </summary>
    internal class PictureCropLeftActor : HwordNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {

            // The spin value passes through ConvertEmuToTwip before it is stored. Each edge actor
            // fills only its own crop field in a fresh set with id 67, which is the same set id
            // the bulk crop actors use.
            value = HwordUnitConverter.ConvertEmuToTwip((float)value);
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Left, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value);
            return set;
        }
    }
    /// <summary>
    /// 图片裁剪顶部
    /// </summary>
    internal class PictureCropTopActor : HwordNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            // Uses the same conversion as the left edge and sets only the top field.
            value = HwordUnitConverter.ConvertEmuToTwip((float)value);
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Top, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value);
            return set;
        }
    }
    /// <summary>
    /// 图片裁剪右边
    /// </summary>
    internal class PictureCropRightActor : HwordNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            // Uses the same conversion as the left edge and sets only the right field.
            value = HwordUnitConverter.ConvertEmuToTwip((float)value);
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Right, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value);
            return set;
        }
    }
    /// <summary>
    /// 图片裁剪底部
    /// </summary>
    internal class PictureCropBottomActor : HwordNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            // Uses the same conversion as the left edge and sets only the bottom field.
            value = HwordUnitConverter.ConvertEmuToTwip((float)value);
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Bottom, (int)EValueType.PARAMETER_VALUE_FLOAT, (float)value);
            return set;
        }
    }

    /// <summary>
    /// Steps all four crop edges down at once. Each edge's new value comes from its own spin
    /// through GetValue, and the four values go into one set that runs with this actor's ActionId.
    /// </summary>
    internal class PictureCropAllDecreaseActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            // Returns false when no UI helper is available.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Bottom,
                             (int)EValueType.PARAMETER_VALUE_FLOAT,
                             GetValue(args.Sender, Common.IDC_Bottom));
            set.SetFloat(MwParamId.SetPictureCrop_Left,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Left));
            set.SetFloat(MwParamId.SetPictureCrop_Right,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Right));
            set.SetFloat(MwParamId.SetPictureCrop_Top,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender,Common.IDC_Top));
            bool reslult = frame.ExecuteSetAction(ActionId, set);
            set.Dispose();
            set = null;
            return reslult;
        }
        /// <summary>
        /// Searches recursively under the sender's grandparent for the spin with the given id. A
        /// missing sender, parent, grandparent or spin yields 0. The spin value is formatted with
        /// its unit, base unit, precision and ratio, parsed back to a double, stepped down by
        /// HwordUtil.CalcDecrease and then converted with ConvertEmuToTwip.
        /// </summary>
        private float GetValue(object sender, string id)
        {
            Widget view = sender as Widget;
            if (view == null)
            {
                return 0.0f;
            }
            if (view.Parent == null)
            {
                return 0.0f;
            }
            if (view.Parent.Parent == null)
            {
                return 0.0f;
            }
            Spin spin = view.Parent.Parent.Find(id, true) as Spin;
            if (spin == null)
            {
                return 0.0f;
            }
            string valueString = UnitTypeConverter.ValueToString(spin.Value, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio);
            double value = Convert.ToDouble(valueString);
            float twip = HwordUnitConverter.ConvertEmuToTwip(HwordUtil.CalcDecrease(spin, value));
            return twip;
        }
    }

    /// <summary>
    /// Mirrors the decrease actor but steps each edge with HwordUtil.CalcIncrease. Unlike that
    /// actor, it does not check for a UI helper before building the set.
    /// </summary>
    internal class PictureCropAllIncreaseActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
           
            HncParameterSet set = new HncParameterSet(67);
            set.SetFloat(MwParamId.SetPictureCrop_Bottom,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Bottom));
            set.SetFloat(MwParamId.SetPictureCrop_Left,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Left));
            set.SetFloat(MwParamId.SetPictureCrop_Right,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Right));
            set.SetFloat(MwParamId.SetPictureCrop_Top,
                              (int)EValueType.PARAMETER_VALUE_FLOAT,
                              GetValue(args.Sender, Common.IDC_Top));
            bool reslult = frame.ExecuteSetAction(ActionId, set);
            set.Dispose();
            set = null;
            return reslult;
        }
        /// <summary>
        /// Uses the same spin lookup and the same 0 fallbacks as the decrease version; only the
        /// step helper differs.
        /// </summary>
        private float GetValue(object sender, string id)
        {
            Widget view = sender as Widget;
            if (view == null)
            {
                return 0.0f;
            }
            if (view.Parent == null)
            {
                return 0.0f;
            }
            if (view.Parent.Parent == null)
            {
                return 0.0f;
            }
            Spin spin = view.Parent.Parent.Find(id, true) as Spin;
            if (spin == null)
            {
                return 0.0f;
            }
            string valueString = UnitTypeConverter.ValueToString(spin.Value, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio);
            double value = Convert.ToDouble(valueString);
            float twip = HwordUnitConverter.ConvertEmuToTwip(HwordUtil.CalcIncrease(spin, value));
            return twip;
        }
    }
    /// <summary>
    /// 图片属性对象
    /// </summary>
    internal class PictureObjectPropertyDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        /// <summary>
        /// Targets tab 5 like the two dialog actors above, but sets no correction zone and gives
        /// DetailTabIndex -1.
        /// </summary>
        public PictureObjectPropertyDlgActor()
        {
            TabIndex = 5;
            ZoneId = "";
            DetailTabId = "";
            DetailTabIndex = -1;
        }
    }
    /// <summary>
    /// 图片发光列表
    /// </summary>
    internal class PictureGlowListActor : HwordFrameActor
    {
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Sends the selected glow item with group 0 and the fixed id 45645. With no selection,
            // meaning an index below 0, it returns false without calling the helper.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            List list = args.Sender as List;
            if (list == null)
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            bool result = false;
            result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45645, 0, selectedIndex);
            return result;
        }
    }
    /// <summary>
    /// 恢复原始大小
    /// </summary>
    internal class RelativeOriginalSizeActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            ICheckable iCheckable = args.Sender as ICheckable;
            if (iCheckable == null)
            {
                return false;
            }
            // A null IsChecked counts as unchecked, so only an explicit true sends 1.
            int check = iCheckable.IsChecked.HasValue && iCheckable.IsChecked.Value ? 1 : 0;
            // The checkbox state goes into the lock-aspect-ratio parameter of a set built with
            // this actor's SetId. The set is disposed after execution.
            HncParameterSet set = new HncParameterSet(SetId);
            set.SetInt(MwParamId.SETLOCKASPECTRATIO_LOCKASPECTRATIO,
                       9,
                       check);
            bool result = frame.ExecuteSetAction(ActionId, set);
            set.Dispose();
            set = null;
            return result;
        }
    }
    /// <summary>
    /// 图片转文本
    /// </summary>
    internal class ImportCharactersFromPictureActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            // Fetches the selected image as a native bitmap handle and passes it to the OCR
            // import. The handle is deleted with DeleteObject only after the import returns,
            // because the import needs it, and it is freed whether the import succeeds or not.
            IntPtr intPtr = hwordFrame.Marker.GetSelectedImageBitmap();
            bool result = false;
            result = OcrManager.Instance.ImportTextFromBitmap(HwordApp.ControlEngine, intPtr);
            NativeMethods.DeleteObject(intPtr);
            return result;
        }

    }
}
