// Stand-in for AxWMPLib (the Windows Media Player ActiveX control), which can't be had here:
// a plain control shaped like the AxHost wrapper with the members NorteRel calls. No player
// exists on this machine, so nothing is decoded or played; the control keeps the URL it is
// handed and shows it.
using System;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, System.ComponentModel.ISupportInitialize
    {
        string url = "";

        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set { url = value ?? ""; Text = url; Invalidate(); }
        }

        public void close()
        {
            URL = "";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, System.IO.Path.GetFileName(url), Font, ClientRectangle, ForeColor);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);

    public class _WMPOCXEvents_MediaErrorEvent
    {
        public object pMediaObject;

        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject)
        {
            this.pMediaObject = pMediaObject;
        }
    }
}
