using System;
using System.Drawing;
using System.IO;
using System.Net;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    /// <summary>
    /// Downloads an image and shows it like ShowImageForm. A failed download shows the usual
    /// connection message and the form closes.
    /// </summary>
    public class ShowImageFromWeb : ShowImageForm
    {
        private readonly string _url;
        private readonly Sqlcls _sqlins = new Sqlcls();

        public ShowImageFromWeb(string url, Color backColor) : base(null, backColor)
        {
            _url = url;
            Load += ShowImageFromWeb_Load;
        }

        private void ShowImageFromWeb_Load(object sender, EventArgs e)
        {
            try
            {
                using (var client = new WebClient())
                    SetImage(Image.FromStream(new MemoryStream(client.DownloadData(_url))));
            }
            catch (Exception)
            {
                _sqlins.MSG(Resources.errorInternet, '2');
                BeginInvoke((Action)Close);
            }
        }
    }
}
