using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualC;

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
