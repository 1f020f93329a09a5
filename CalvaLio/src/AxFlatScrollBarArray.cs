/*
 * Groups AxFlatScrollBar controls into a short-indexed array and, as an extender provider, gives
 * each scroll bar an Index property. Index storage and lookup happen in the base class.
 * HookUpControlEvents subscribes to each control's Change and Scroll events, and the handlers
 * re-raise them from the array, so one subscriber serves every member.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Windows.Forms;

[ProvideProperty("Index", typeof(AxMSComCtl2.AxFlatScrollBar))] 
public class AxFlatScrollBarArray : BaseOcxArray, IExtenderProvider
{
    public AxFlatScrollBarArray(IContainer Container) : base(Container)
	{
	}
	public AxFlatScrollBarArray() : base()
	{
	}
	public event AxFlatScrollBarArray_ChangeEventHandler Change;
	
	protected void raise_Change(object sender, System.EventArgs e)
	{
		// Copying the delegate to a local means a handler removed after the null check cannot
		// cause a null call.
		AxFlatScrollBarArray_ChangeEventHandler handler = Change;
		if (handler != null)
		{
			handler(sender, e);
		}
	}
	public event AxFlatScrollBarArray_ScrollEventHandler Scroll;
	
	protected void raise_Scroll(object sender, System.EventArgs e)
	{
		AxFlatScrollBarArray_ScrollEventHandler handler = Scroll;
		if (handler != null)
		{
			handler(sender, e);
		}
	}
	public virtual bool CanExtend(object target)
	{
		// Only AxFlatScrollBar instances receive the Index property.
		return target is AxMSComCtl2.AxFlatScrollBar;
	}
	public short GetIndex(AxMSComCtl2.AxFlatScrollBar o)
	{
		return base.BaseGetIndex(o);
	}
	[EditorBrowsable(EditorBrowsableState.Never)] 
	public void SetIndex(AxMSComCtl2.AxFlatScrollBar o, short value)
	{
		// Index cannot be negative
		if (value < 0)
		{
			// A negative value is dropped without error, so the control keeps its previous index.
			return;
		}
        base.BaseSetIndex(o, value, false);
	}
	[EditorBrowsable(EditorBrowsableState.Never)] 
	public System.ValueType ShouldSerializeIndex(AxMSComCtl2.AxFlatScrollBar o)
	{
		return base.BaseShouldSerializeIndex(o);
	}
	[EditorBrowsable(EditorBrowsableState.Never)] 
	public void ResetIndex(AxMSComCtl2.AxFlatScrollBar o)
	{
		base.BaseResetIndex(o);
	}
	public AxMSComCtl2.AxFlatScrollBar this[short Index]
	{
		get
		{
			// The base returns an untyped object, so the cast restores the scroll bar type.
			return (AxMSComCtl2.AxFlatScrollBar) base.BaseGetItem(Index);
		}
	}
    protected override System.Type GetControlInstanceType()
	{
		return typeof(AxMSComCtl2.AxFlatScrollBar);
	}
    protected override void HookUpControlEvents(object o)
	{
		AxMSComCtl2.AxFlatScrollBar ctl = (AxMSComCtl2.AxFlatScrollBar) o;
		// The base wiring runs before the Change and Scroll subscriptions are added.
		base.HookUpControlEvents(ctl);
		ctl.Change += new EventHandler(HandleChange);
		ctl.Scroll += new EventHandler(HandleScroll);
	}
	private void HandleChange(object sender, EventArgs e)
	{
		// The sender stays the individual scroll bar, so a subscriber can pass it to GetIndex to
		// find which member fired.
		raise_Change(sender, e);
	}
	private void HandleScroll(object sender, EventArgs e)
	{
		raise_Scroll(sender, e);
	}
}
