/*
 * Lets a property grid pick a database location through a modal dialog chosen from the edited
 * control's Connect value. Access and Excel get a file dialog filtered to .mdb or .xls, and every
 * other type gets a folder browser. GetEditStyle returns Modal, so the grid shows a button that
 * calls EditValue. The chosen path replaces value, and cancelling leaves value unchanged.
 */
namespace BrideLor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Drawing.Imaging;
    using System.Windows.Forms.Design;

    public class DataFileEditor : UITypeEditor
    {
        private void OpenFile(string filter, ref object value)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = filter;
                if (dlg.ShowDialog() == DialogResult.OK)
                    value = dlg.FileName;
            }
        }
        private void OpenFolder(string description, ref object value)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                if (dlg.ShowDialog() == DialogResult.OK)
                    value = dlg.SelectedPath;
            }
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {
                IWindowsFormsEditorService wfes = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (wfes != null)
                {
                    // context.Instance is cast to BrideLorData, so this works only when a single
                    // such control is being edited. Since DatabaseName uses this editor, the
                    // returned path goes into that setter, which opens the connection and loads
                    // the table list.
                    switch (((BrideLorData)context.Instance).Connect)
                    {
                        case Connects.Access:
                            this.OpenFile("Access Database (*.mdb)|*.mdb", ref value) ;

                            break;
                        case Connects.dBase:
                            this.OpenFolder("Select folder with  dBase files.", ref value);
                            break;
                        case Connects.FoxPro:
                            this.OpenFolder("Select folder with FoxPro files.", ref value);
                            break;
                        case Connects.Excel:
                            this.OpenFile("Excel Database (*.xls)|*.xls", ref value);
                            break;
                        case Connects.Paradox:
                            this.OpenFolder("Select folder with Paradox files.", ref value);
                            break;
                        default:
                            this.OpenFolder("Select folder", ref value);
                        break;
                }
                }
            }
            // UITypeEditor.EditValue returns value as given. That is the path picked above, or the
            // original value when the dialog was cancelled or never shown.
            return base.EditValue(context, provider, value);
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            base.PaintValue(e);
        }
    }
}
