// Stand-in for the ActiveX interop library AxMCI (the Multimedia MCI control); there is no COM and no
// sound device here, so AxMMControl plays nothing: it keeps its settings, opens an existing file on
// Command "Open" and raises the click event of each of its nine buttons.
// Only the members that CalvaLio uses.
namespace AxMCI
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public class DmciEvents_PrevClickEvent { }
    public delegate void DmciEvents_PrevClickEventHandler(object sender, DmciEvents_PrevClickEvent e);
    public class DmciEvents_NextClickEvent { }
    public delegate void DmciEvents_NextClickEventHandler(object sender, DmciEvents_NextClickEvent e);
    public class DmciEvents_PlayClickEvent { }
    public delegate void DmciEvents_PlayClickEventHandler(object sender, DmciEvents_PlayClickEvent e);
    public class DmciEvents_PauseClickEvent { }
    public delegate void DmciEvents_PauseClickEventHandler(object sender, DmciEvents_PauseClickEvent e);
    public class DmciEvents_BackClickEvent { }
    public delegate void DmciEvents_BackClickEventHandler(object sender, DmciEvents_BackClickEvent e);
    public class DmciEvents_StepClickEvent { }
    public delegate void DmciEvents_StepClickEventHandler(object sender, DmciEvents_StepClickEvent e);
    public class DmciEvents_StopClickEvent { }
    public delegate void DmciEvents_StopClickEventHandler(object sender, DmciEvents_StopClickEvent e);
    public class DmciEvents_RecordClickEvent { }
    public delegate void DmciEvents_RecordClickEventHandler(object sender, DmciEvents_RecordClickEvent e);
    public class DmciEvents_EjectClickEvent { }
    public delegate void DmciEvents_EjectClickEventHandler(object sender, DmciEvents_EjectClickEvent e);
    public class DmciEvents_PrevCompletedEvent { }
    public delegate void DmciEvents_PrevCompletedEventHandler(object sender, DmciEvents_PrevCompletedEvent e);
    public class DmciEvents_NextCompletedEvent { }
    public delegate void DmciEvents_NextCompletedEventHandler(object sender, DmciEvents_NextCompletedEvent e);
    public class DmciEvents_PlayCompletedEvent { }
    public delegate void DmciEvents_PlayCompletedEventHandler(object sender, DmciEvents_PlayCompletedEvent e);
    public class DmciEvents_PauseCompletedEvent { }
    public delegate void DmciEvents_PauseCompletedEventHandler(object sender, DmciEvents_PauseCompletedEvent e);
    public class DmciEvents_BackCompletedEvent { }
    public delegate void DmciEvents_BackCompletedEventHandler(object sender, DmciEvents_BackCompletedEvent e);
    public class DmciEvents_StepCompletedEvent { }
    public delegate void DmciEvents_StepCompletedEventHandler(object sender, DmciEvents_StepCompletedEvent e);
    public class DmciEvents_StopCompletedEvent { }
    public delegate void DmciEvents_StopCompletedEventHandler(object sender, DmciEvents_StopCompletedEvent e);
    public class DmciEvents_RecordCompletedEvent { }
    public delegate void DmciEvents_RecordCompletedEventHandler(object sender, DmciEvents_RecordCompletedEvent e);
    public class DmciEvents_EjectCompletedEvent { }
    public delegate void DmciEvents_EjectCompletedEventHandler(object sender, DmciEvents_EjectCompletedEvent e);
    public class DmciEvents_DoneEvent { }
    public delegate void DmciEvents_DoneEventHandler(object sender, DmciEvents_DoneEvent e);
    public class DmciEvents_OLECompleteDragEvent { }
    public delegate void DmciEvents_OLECompleteDragEventHandler(object sender, DmciEvents_OLECompleteDragEvent e);
    public class DmciEvents_OLEDragDropEvent { }
    public delegate void DmciEvents_OLEDragDropEventHandler(object sender, DmciEvents_OLEDragDropEvent e);
    public class DmciEvents_OLEDragOverEvent { }
    public delegate void DmciEvents_OLEDragOverEventHandler(object sender, DmciEvents_OLEDragOverEvent e);
    public class DmciEvents_OLEGiveFeedbackEvent { }
    public delegate void DmciEvents_OLEGiveFeedbackEventHandler(object sender, DmciEvents_OLEGiveFeedbackEvent e);
    public class DmciEvents_OLESetDataEvent { }
    public delegate void DmciEvents_OLESetDataEventHandler(object sender, DmciEvents_OLESetDataEvent e);
    public class DmciEvents_OLEStartDragEvent { }
    public delegate void DmciEvents_OLEStartDragEventHandler(object sender, DmciEvents_OLEStartDragEvent e);

    /// <summary>
    /// Nine buttons, Prev to Eject, each raising its …Click event; they are enabled once Command
    /// "Open" has opened FileName.
    /// </summary>
    public class AxMMControl : Control, ISupportInitialize
    {
        private string command = "";

        /// <summary>
        /// Derives from Control, not from AxHost as an ActiveX wrapper does; a button click here
        /// only raises its Click event, whereas the MCI control also carries out the button's
        /// command and then raises the matching Completed event.
        /// </summary>
        public AxMMControl()
        {
            this.AddButton("Prev", "|<", delegate { this.PrevClick?.Invoke(this, new DmciEvents_PrevClickEvent()); });
            this.AddButton("Next", ">|", delegate { this.NextClick?.Invoke(this, new DmciEvents_NextClickEvent()); });
            this.AddButton("Play", ">", delegate { this.PlayClick?.Invoke(this, new DmciEvents_PlayClickEvent()); });
            this.AddButton("Pause", "||", delegate { this.PauseClick?.Invoke(this, new DmciEvents_PauseClickEvent()); });
            this.AddButton("Back", "<<", delegate { this.BackClick?.Invoke(this, new DmciEvents_BackClickEvent()); });
            this.AddButton("Step", ">>", delegate { this.StepClick?.Invoke(this, new DmciEvents_StepClickEvent()); });
            this.AddButton("Stop", "[]", delegate { this.StopClick?.Invoke(this, new DmciEvents_StopClickEvent()); });
            this.AddButton("Record", "O", delegate { this.RecordClick?.Invoke(this, new DmciEvents_RecordClickEvent()); });
            this.AddButton("Eject", "^", delegate { this.EjectClick?.Invoke(this, new DmciEvents_EjectClickEvent()); });
        }
        /// <summary>
        /// OcxState is a plain property and BeginInit and EndInit are empty, so designer state
        /// saved for the ActiveX control is kept but never applied.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event DmciEvents_PrevClickEventHandler PrevClick;
        public event DmciEvents_NextClickEventHandler NextClick;
        public event DmciEvents_PlayClickEventHandler PlayClick;
        public event DmciEvents_PauseClickEventHandler PauseClick;
        public event DmciEvents_BackClickEventHandler BackClick;
        public event DmciEvents_StepClickEventHandler StepClick;
        public event DmciEvents_StopClickEventHandler StopClick;
        public event DmciEvents_RecordClickEventHandler RecordClick;
        public event DmciEvents_EjectClickEventHandler EjectClick;
        // Declared only: nothing raises them here.
        public event EventHandler StatusUpdate;
        public event DmciEvents_PrevCompletedEventHandler PrevCompleted;
        public event DmciEvents_NextCompletedEventHandler NextCompleted;
        public event DmciEvents_PlayCompletedEventHandler PlayCompleted;
        public event DmciEvents_PauseCompletedEventHandler PauseCompleted;
        public event DmciEvents_BackCompletedEventHandler BackCompleted;
        public event DmciEvents_StepCompletedEventHandler StepCompleted;
        public event DmciEvents_StopCompletedEventHandler StopCompleted;
        public event DmciEvents_RecordCompletedEventHandler RecordCompleted;
        public event DmciEvents_EjectCompletedEventHandler EjectCompleted;
        public event DmciEvents_DoneEventHandler Done;
        public event DmciEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event DmciEvents_OLEDragDropEventHandler OLEDragDrop;
        public event DmciEvents_OLEDragOverEventHandler OLEDragOver;
        public event DmciEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event DmciEvents_OLESetDataEventHandler OLESetData;
        public event DmciEvents_OLEStartDragEventHandler OLEStartDrag;
        public event EventHandler PrevGotFocus;
        public event EventHandler PrevLostFocus;
        public event EventHandler NextGotFocus;
        public event EventHandler NextLostFocus;
        public event EventHandler PlayGotFocus;
        public event EventHandler PlayLostFocus;
        public event EventHandler PauseGotFocus;
        public event EventHandler PauseLostFocus;
        public event EventHandler BackGotFocus;
        public event EventHandler BackLostFocus;
        public event EventHandler StepGotFocus;
        public event EventHandler StepLostFocus;
        public event EventHandler StopGotFocus;
        public event EventHandler StopLostFocus;
        public event EventHandler RecordGotFocus;
        public event EventHandler RecordLostFocus;
        public event EventHandler EjectGotFocus;
        public event EventHandler EjectLostFocus;

        public string FileName { get; set; }
        /// <summary>
        /// Notify, Wait, Shareable and DeviceType are only stored; with Notify set, the MCI control
        /// raises Done when a command finishes, which never happens here.
        /// </summary>
        public bool Notify { get; set; }
        public bool Wait { get; set; }
        public bool Shareable { get; set; }
        public string DeviceType { get; set; }
        /// <summary>"Open" opens FileName, which must exist, and enables the buttons.</summary>
        public string Command
        {
            get { return this.command; }
            set
            {
                this.command = value;
                // Only "Open", in any letter case and with an existing FileName, does anything;
                // other commands are just stored, whereas the MCI control sends each command, such
                // as Play or Close, to the device.
                if (string.Equals(value, "Open", StringComparison.OrdinalIgnoreCase) && File.Exists(this.FileName))
                {
                    // All nine buttons are enabled together; with AutoEnable, the MCI control
                    // enables only the buttons that fit the device's current mode.
                    foreach (Control button in this.Controls)
                        button.Enabled = true;
                }
            }
        }

        private void AddButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Enabled = false, Width = 32, Left = this.Controls.Count * 32 };
            button.Click += click;
            this.Controls.Add(button);
        }
    }
}
