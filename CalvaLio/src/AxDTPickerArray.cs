/*
 * Groups AxDTPicker date-picker ActiveX controls into one collection addressed by a short index,
 * so a form can handle several pickers as one array. As an IExtenderProvider it has the designer
 * show an Index property on each picker, and the Get, Set, ShouldSerialize and Reset methods pass
 * that value to BaseOcxArray. The indexer casts the base lookup back to AxDTPicker, and
 * GetControlInstanceType tells the base which control type it holds. When the base passes a picker
 * to HookUpControlEvents, that picker's events are routed into this class's events, so one handler
 * serves every element.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualC;

namespace CalvaLio
{
/// <summary>
/// Handler signatures for the events of an array of DTPicker ActiveX controls. The sender tells
/// which element raised the event, and e is the AxMSComCtl2 args type of that event.
/// </summary>
public delegate void AxDTPickerArray_CallbackKeyDownEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_CallbackKeyDownEvent e);
/// <summary>
/// Handlers that take System.EventArgs get no data beyond the sender.
/// </summary>
public delegate void AxDTPickerArray_ChangeEventHandler(object sender, System.EventArgs e);
public delegate void AxDTPickerArray_ClickEventEventHandler(object sender, System.EventArgs e);
public delegate void AxDTPickerArray_CloseUpEventHandler(object sender, System.EventArgs e);
public delegate void AxDTPickerArray_DblClickEventHandler(object sender, System.EventArgs e);
public delegate void AxDTPickerArray_DropDownEventHandler(object sender, System.EventArgs e);
public delegate void AxDTPickerArray_FormatEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_FormatEvent e);
public delegate void AxDTPickerArray_FormatSizeEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_FormatSizeEvent e);
/// <summary>
/// Keyboard and mouse handlers get their own args types, so they can read the key or pointer
/// details.
/// </summary>
public delegate void AxDTPickerArray_KeyDownEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_KeyDownEvent e);
public delegate void AxDTPickerArray_KeyPressEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_KeyPressEvent e);
public delegate void AxDTPickerArray_KeyUpEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_KeyUpEvent e);
public delegate void AxDTPickerArray_MouseDownEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_MouseDownEvent e);
public delegate void AxDTPickerArray_MouseMoveEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_MouseMoveEvent e);
public delegate void AxDTPickerArray_MouseUpEventEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_MouseUpEvent e);
public delegate void AxDTPickerArray_OLECompleteDragEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLECompleteDragEvent e);
public delegate void AxDTPickerArray_OLEDragDropEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLEDragDropEvent e);
public delegate void AxDTPickerArray_OLEDragOverEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLEDragOverEvent e);
public delegate void AxDTPickerArray_OLEGiveFeedbackEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLEGiveFeedbackEvent e);
public delegate void AxDTPickerArray_OLESetDataEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLESetDataEvent e);
public delegate void AxDTPickerArray_OLEStartDragEventHandler(object sender, AxMSComCtl2.DDTPickerEvents_OLEStartDragEvent e);

/// <summary>
/// The designer shows an Index property on every AxDTPicker; its values are read and written
/// through GetIndex and SetIndex.
/// </summary>
[System.ComponentModel.ProvideProperty("Index", typeof(AxMSComCtl2.AxDTPicker))]
public class AxDTPickerArray : BaseOcxArray, System.ComponentModel.IExtenderProvider
{
	/// <summary>
	/// Hands the designer's container to BaseOcxArray; the parameterless constructor below builds
	/// the array without one.
	/// </summary>
	public AxDTPickerArray(System.ComponentModel.IContainer Container) : base(Container)
	{
	}
	public AxDTPickerArray() : base()
	{
	}
	/// <summary>
	/// HookUpControlEvents raises each event with the picker as sender. An event stays null until
	/// something subscribes, and the ?. checks there skip raising it then.
	/// </summary>
	public event AxDTPickerArray_CallbackKeyDownEventHandler CallbackKeyDown;
	public event AxDTPickerArray_ChangeEventHandler Change;
	public event AxDTPickerArray_CloseUpEventHandler CloseUp;
	public event AxDTPickerArray_DblClickEventHandler DblClick;
	public event AxDTPickerArray_DropDownEventHandler DropDown;
	public event AxDTPickerArray_FormatSizeEventHandler FormatSize;
	public event AxDTPickerArray_OLECompleteDragEventHandler OLECompleteDrag;
	public event AxDTPickerArray_OLEDragDropEventHandler OLEDragDrop;
	public event AxDTPickerArray_OLEDragOverEventHandler OLEDragOver;
	public event AxDTPickerArray_OLEGiveFeedbackEventHandler OLEGiveFeedback;
	public event AxDTPickerArray_OLESetDataEventHandler OLESetData;
	public event AxDTPickerArray_OLEStartDragEventHandler OLEStartDrag;
	/// <summary>
	/// The designer asks this for each object when deciding whether to offer Index. Only an
	/// AxDTPicker or a subclass of it returns true, and null returns false because the is test
	/// fails on null.
	/// </summary>
	public virtual bool CanExtend(object target)
	{
		return target is AxMSComCtl2.AxDTPicker;
	}
	/// <summary>
	/// Reads the picker's index through BaseGetIndex; the short type matches the key the indexer
	/// takes.
	/// </summary>
	public short GetIndex(AxMSComCtl2.AxDTPicker o)
	{
		return base.BaseGetIndex(o);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public void SetIndex(AxMSComCtl2.AxDTPicker o, short value)
	{
		// A negative index is ignored, as in AxFlatScrollBarArray.
		if (value < 0)
		{
			return;
		}
		// Zero and positive values reach the base, so SetIndex(p, -1) returns above while
		// SetIndex(p, 0) goes on to BaseSetIndex.
		base.BaseSetIndex(o, value, false);
	}
	/// <summary>
	/// EditorBrowsable Never hides this from IntelliSense. The designer finds ShouldSerializeIndex
	/// and ResetIndex by name, as partners of the provided Index property, to decide whether Index
	/// is written to generated code and how it is reset.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public System.ValueType ShouldSerializeIndex(AxMSComCtl2.AxDTPicker o)
	{
		return base.BaseShouldSerializeIndex(o);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public void ResetIndex(AxMSComCtl2.AxDTPicker o)
	{
		base.BaseResetIndex(o);
	}
	/// <summary>
	/// The key is the value given through SetIndex, and the base's result is cast back to the
	/// picker type.
	/// </summary>
	public AxMSComCtl2.AxDTPicker this[short Index]
	{
		get
		{
			return (AxMSComCtl2.AxDTPicker) base.BaseGetItem(Index);
		}
	}
	/// <summary>
	/// BaseOcxArray uses this to learn which control type the array holds.
	/// </summary>
	protected override System.Type GetControlInstanceType()
	{
		return typeof(AxMSComCtl2.AxDTPicker);
	}
	/// <summary>
	/// Every picker forwards its events to the array's events with itself as sender, so handlers
	/// find the picker with GetIndex.
	/// </summary>
	protected override void HookUpControlEvents(object o)
	{
		// The cast assumes the base passes only AxDTPicker objects; any other type would throw
		// InvalidCastException here.
		AxMSComCtl2.AxDTPicker ctl = (AxMSComCtl2.AxDTPicker) o;
		// The base's own hookups run first, then this picker's events are wired.
		base.HookUpControlEvents(ctl);
		// Each lambda reads the array's event when the picker fires, not when it is wired, so
		// handlers added later are still called.
		ctl.CallbackKeyDown += (sender, e) => this.CallbackKeyDown?.Invoke(sender, e);
		ctl.Change += (sender, e) => this.Change?.Invoke(sender, e);
		ctl.CloseUp += (sender, e) => this.CloseUp?.Invoke(sender, e);
		ctl.DblClick += (sender, e) => this.DblClick?.Invoke(sender, e);
		ctl.DropDown += (sender, e) => this.DropDown?.Invoke(sender, e);
		ctl.FormatSize += (sender, e) => this.FormatSize?.Invoke(sender, e);
		ctl.OLECompleteDrag += (sender, e) => this.OLECompleteDrag?.Invoke(sender, e);
		ctl.OLEDragDrop += (sender, e) => this.OLEDragDrop?.Invoke(sender, e);
		ctl.OLEDragOver += (sender, e) => this.OLEDragOver?.Invoke(sender, e);
		ctl.OLEGiveFeedback += (sender, e) => this.OLEGiveFeedback?.Invoke(sender, e);
		ctl.OLESetData += (sender, e) => this.OLESetData?.Invoke(sender, e);
		// Hooking the same picker twice would add a second lambda for each event, so its handlers
		// would then run twice per firing.
		ctl.OLEStartDrag += (sender, e) => this.OLEStartDrag?.Invoke(sender, e);
	}
}
}
