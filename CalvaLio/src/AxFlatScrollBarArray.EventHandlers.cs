/*
 * Declares two delegate types that share the standard sender-and-EventArgs signature, one for
 * change events and one for scroll events.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualC;

public delegate void AxFlatScrollBarArray_ChangeEventHandler(object sender, System.EventArgs e);
public delegate void AxFlatScrollBarArray_ScrollEventHandler(object sender, System.EventArgs e);
