// Stand-in for the ActiveX interop library AxSHDocVw (the WebBrowser control); there is no COM here,
// and a browser is not rebuilt: AxWebBrowser loads a document with the framework's WebClient
// (file: and http: addresses), raises the navigation events and shows the loaded text.
// Only the members that CalvaLio uses.
namespace AxSHDocVw
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Empty here, so BeforeNavigate2 gives its handlers no URL, flags or cancel field: a handler
    /// can neither read the target nor stop the load, unlike the interop event, whose cancel field
    /// stops the navigation when set to true.
    /// </summary>
    public class DWebBrowserEvents2_BeforeNavigate2Event { }
    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
    public class DWebBrowserEvents2_ClientToHostWindowEvent { }
    public delegate void DWebBrowserEvents2_ClientToHostWindowEventHandler(object sender, DWebBrowserEvents2_ClientToHostWindowEvent e);
    public class DWebBrowserEvents2_CommandStateChangeEvent { }
    public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);
    public class DWebBrowserEvents2_DocumentCompleteEvent { }
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
    public class DWebBrowserEvents2_FileDownloadEvent { }
    public delegate void DWebBrowserEvents2_FileDownloadEventHandler(object sender, DWebBrowserEvents2_FileDownloadEvent e);
    public class DWebBrowserEvents2_NavigateComplete2Event { }
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
    /// <summary>
    /// Also empty here, so a handler learns no URL, frame or status code, while the interop event
    /// carries them along with a cancel field.
    /// </summary>
    public class DWebBrowserEvents2_NavigateErrorEvent { }
    public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);
    public class DWebBrowserEvents2_NewWindow2Event { }
    public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);
    public class DWebBrowserEvents2_OnFullScreenEvent { }
    public delegate void DWebBrowserEvents2_OnFullScreenEventHandler(object sender, DWebBrowserEvents2_OnFullScreenEvent e);
    public class DWebBrowserEvents2_OnMenuBarEvent { }
    public delegate void DWebBrowserEvents2_OnMenuBarEventHandler(object sender, DWebBrowserEvents2_OnMenuBarEvent e);
    public class DWebBrowserEvents2_OnStatusBarEvent { }
    public delegate void DWebBrowserEvents2_OnStatusBarEventHandler(object sender, DWebBrowserEvents2_OnStatusBarEvent e);
    public class DWebBrowserEvents2_OnTheaterModeEvent { }
    public delegate void DWebBrowserEvents2_OnTheaterModeEventHandler(object sender, DWebBrowserEvents2_OnTheaterModeEvent e);
    public class DWebBrowserEvents2_OnToolBarEvent { }
    public delegate void DWebBrowserEvents2_OnToolBarEventHandler(object sender, DWebBrowserEvents2_OnToolBarEvent e);
    public class DWebBrowserEvents2_OnVisibleEvent { }
    public delegate void DWebBrowserEvents2_OnVisibleEventHandler(object sender, DWebBrowserEvents2_OnVisibleEvent e);
    public class DWebBrowserEvents2_PrintTemplateInstantiationEvent { }
    public delegate void DWebBrowserEvents2_PrintTemplateInstantiationEventHandler(object sender, DWebBrowserEvents2_PrintTemplateInstantiationEvent e);
    public class DWebBrowserEvents2_PrintTemplateTeardownEvent { }
    public delegate void DWebBrowserEvents2_PrintTemplateTeardownEventHandler(object sender, DWebBrowserEvents2_PrintTemplateTeardownEvent e);
    public class DWebBrowserEvents2_PrivacyImpactedStateChangeEvent { }
    public delegate void DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler(object sender, DWebBrowserEvents2_PrivacyImpactedStateChangeEvent e);
    public class DWebBrowserEvents2_ProgressChangeEvent { }
    public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
    public class DWebBrowserEvents2_PropertyChangeEvent { }
    public delegate void DWebBrowserEvents2_PropertyChangeEventHandler(object sender, DWebBrowserEvents2_PropertyChangeEvent e);
    public class DWebBrowserEvents2_SetSecureLockIconEvent { }
    public delegate void DWebBrowserEvents2_SetSecureLockIconEventHandler(object sender, DWebBrowserEvents2_SetSecureLockIconEvent e);
    public class DWebBrowserEvents2_StatusTextChangeEvent { }
    public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);
    public class DWebBrowserEvents2_TitleChangeEvent
    {
        public string text;
        public DWebBrowserEvents2_TitleChangeEvent(string text) { this.text = text; }
    }
    public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);
    public class DWebBrowserEvents2_UpdatePageStatusEvent { }
    public delegate void DWebBrowserEvents2_UpdatePageStatusEventHandler(object sender, DWebBrowserEvents2_UpdatePageStatusEvent e);
    public class DWebBrowserEvents2_WindowClosingEvent { }
    public delegate void DWebBrowserEvents2_WindowClosingEventHandler(object sender, DWebBrowserEvents2_WindowClosingEvent e);
    public class DWebBrowserEvents2_WindowSetHeightEvent { }
    public delegate void DWebBrowserEvents2_WindowSetHeightEventHandler(object sender, DWebBrowserEvents2_WindowSetHeightEvent e);
    public class DWebBrowserEvents2_WindowSetLeftEvent { }
    public delegate void DWebBrowserEvents2_WindowSetLeftEventHandler(object sender, DWebBrowserEvents2_WindowSetLeftEvent e);
    public class DWebBrowserEvents2_WindowSetResizableEvent { }
    public delegate void DWebBrowserEvents2_WindowSetResizableEventHandler(object sender, DWebBrowserEvents2_WindowSetResizableEvent e);
    public class DWebBrowserEvents2_WindowSetTopEvent { }
    public delegate void DWebBrowserEvents2_WindowSetTopEventHandler(object sender, DWebBrowserEvents2_WindowSetTopEvent e);
    public class DWebBrowserEvents2_WindowSetWidthEvent { }
    public delegate void DWebBrowserEvents2_WindowSetWidthEventHandler(object sender, DWebBrowserEvents2_WindowSetWidthEvent e);

    /// <summary>
    /// Navigate raises BeforeNavigate2 and DownloadBegin, loads the document, then raises
    /// DownloadComplete, TitleChange, NavigateComplete2 and DocumentComplete; when loading fails,
    /// NavigateError and DownloadComplete instead.
    /// </summary>
    public class AxWebBrowser : Control, ISupportInitialize
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public AxWebBrowser()
        {
            this.Controls.Add(this.view);
        }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public event EventHandler DownloadBegin;
        public event EventHandler DownloadComplete;
        public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
        // Declared only: nothing raises them here.
        public event EventHandler OnQuit;
        public event DWebBrowserEvents2_ClientToHostWindowEventHandler ClientToHostWindow;
        public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
        public event DWebBrowserEvents2_FileDownloadEventHandler FileDownload;
        public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
        public event DWebBrowserEvents2_OnFullScreenEventHandler OnFullScreen;
        public event DWebBrowserEvents2_OnMenuBarEventHandler OnMenuBar;
        public event DWebBrowserEvents2_OnStatusBarEventHandler OnStatusBar;
        public event DWebBrowserEvents2_OnTheaterModeEventHandler OnTheaterMode;
        public event DWebBrowserEvents2_OnToolBarEventHandler OnToolBar;
        public event DWebBrowserEvents2_OnVisibleEventHandler OnVisible;
        public event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation;
        public event DWebBrowserEvents2_PrintTemplateTeardownEventHandler PrintTemplateTeardown;
        public event DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler PrivacyImpactedStateChange;
        public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
        public event DWebBrowserEvents2_PropertyChangeEventHandler PropertyChange;
        public event DWebBrowserEvents2_SetSecureLockIconEventHandler SetSecureLockIcon;
        public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
        public event DWebBrowserEvents2_UpdatePageStatusEventHandler UpdatePageStatus;
        public event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;
        public event DWebBrowserEvents2_WindowSetHeightEventHandler WindowSetHeight;
        public event DWebBrowserEvents2_WindowSetLeftEventHandler WindowSetLeft;
        public event DWebBrowserEvents2_WindowSetResizableEventHandler WindowSetResizable;
        public event DWebBrowserEvents2_WindowSetTopEventHandler WindowSetTop;
        public event DWebBrowserEvents2_WindowSetWidthEventHandler WindowSetWidth;

        /// <summary>The text fills the control (Mono does not fill it by docking here).</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.view.Size = this.ClientSize;
        }

        public void Navigate(string URL)
        {
            this.BeforeNavigate2?.Invoke(this, new DWebBrowserEvents2_BeforeNavigate2Event());
            this.DownloadBegin?.Invoke(this, EventArgs.Empty);
            string page;
            try
            {
                // The download runs on the calling thread, so Navigate blocks until the page
                // arrives or fails, and every event in this method fires before it returns; the
                // ActiveX browser returns at once and raises its events later from the message
                // loop.
                using (WebClient client = new WebClient())
                {
                    page = client.DownloadString(URL);
                }
            }
            catch (Exception ex) when (ex is WebException || ex is UriFormatException || ex is ArgumentException || ex is NotSupportedException)
            {
                this.NavigateError?.Invoke(this, new DWebBrowserEvents2_NavigateErrorEvent());
                this.DownloadComplete?.Invoke(this, EventArgs.Empty);
                return;
            }
            this.DownloadComplete?.Invoke(this, EventArgs.Empty);
            Match title = Regex.Match(page, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            this.TitleChange?.Invoke(this, new DWebBrowserEvents2_TitleChangeEvent(title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : URL));
            this.view.Text = page;
            this.NavigateComplete2?.Invoke(this, new DWebBrowserEvents2_NavigateComplete2Event());
            this.DocumentComplete?.Invoke(this, new DWebBrowserEvents2_DocumentCompleteEvent());
        }
    }
}
