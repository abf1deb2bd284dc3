/*
 * Lists the rows of a Teach_laboratuar query and shows the selected row's file: .jpg and .png
 * files go in a picture box, and anything else goes to the Windows Media Player control. The
 * public constructor builds the query from a lesson argument, while a derived form passes its own
 * query to the protected constructor. The rows are loaded once into _items, in the same order as
 * the list's indexes. Loading selects the first item, which opens it at once. A file missing from
 * disk can be fetched with ShowContentDownload, and the lookup then runs again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;
using NorteRel.Classes;

namespace NorteRel
{
    /// <summary>
    /// The content viewer of a lesson: the argument is a Teach_laboratuar id_amoozesh, or
    /// "id_amoozesh:Groupingg" for every item of that item's group. The chosen item's file is
    /// looked up under lessons\ (a .mor file is decoded to Templates) and handed to the player,
    /// or shown when it is a picture; a missing file offers the download.
    /// </summary>
    public class ShowContent : Form
    {
        private protected readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private ListBox lstItems;
        private AxWindowsMediaPlayer moviePlayer;
        private PictureBox picContent;
        private Label lblTitle;
        private Button btnClose;
        private DataTable _items;

        public ShowContent(string idAmoozesh) : this(ItemsOfContent(idAmoozesh))
        {
        }

        protected ShowContent(SqlCommand items)
        {
            InitializeComponent();
            var ds = _sqlins.Loadd(items, "LoadItems", "local");
            // A failed load gives an empty table, so the form opens with no items and no file
            // instead of failing.
            _items = ds?.Tables[0] ?? new DataTable();
        }

        static SqlCommand ItemsOfContent(string argument)
        {
            // Example: "12:B" gives id 12 and group B, which selects every row of group B whose
            // part also holds item 12, in indexx order, while "12" selects only that item. Text
            // after a second colon is ignored.
            var parts = argument.Split(':');
            var cmd = new SqlCommand(parts.Length > 1
                ? "SELECT * FROM Teach_laboratuar WHERE Groupingg=@Groupingg AND id_part IN (SELECT id_part FROM Teach_laboratuar WHERE id_amoozesh=@id_amoozesh) ORDER BY indexx"
                : "SELECT * FROM Teach_laboratuar WHERE id_amoozesh=@id_amoozesh");
            cmd.Parameters.Add("id_amoozesh", SqlDbType.VarChar).Value = parts[0];
            if (parts.Length > 1) cmd.Parameters.Add("Groupingg", SqlDbType.NVarChar).Value = parts[1];
            return cmd;
        }

        /// <summary>The path of the file that the player gets, or "" when it is not on disk.</summary>
        public string PlayingFile { get; private set; } = string.Empty;

        private void ShowContent_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in _items.Rows)
                lstItems.Items.Add(row["name"].ToString());
            // Setting SelectedIndex raises SelectedIndexChanged, which opens the first item while
            // the form loads. With one item or none the list is hidden, since there is nothing to
            // choose.
            if (lstItems.Items.Count > 0)
                lstItems.SelectedIndex = 0;
            if (lstItems.Items.Count <= 1)
                lstItems.Hide();
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index doubles as a row index of _items because the list was filled from
            // that table in order.
            if (lstItems.SelectedIndex >= 0) Open(_items.Rows[lstItems.SelectedIndex]);
        }

        private void Open(DataRow item)
        {
            lblTitle.Text = item["name"].ToString();
            var address = item["address"].ToString().Replace('/', '\\');
            // A training item's extension names its kind; its file is a swf.
            var extension = item["extension"].ToString() == "train" ? "swf" : item["extension"].ToString().TrimStart('.');
            var path = _sqlins.GetSwfFromDir("\\lessons", address, extension);
            // An empty path means GetSwfFromDir found no file under lessons, and that starts the
            // download offer.
            if (path.Length == 0)
            {
                if (_sqlins.MSG("فایل این آموزش روی سیستم شما نیست. آیا مایل به دریافت آن هستید؟", 1) != DialogResult.Yes)
                    return;
                var download = new ShowContentDownload(item["id_amoozesh"].ToString(), "lesson");
                download.ShowDialog();
                // Only a download that leaves result "done" leads to a second lookup. If the user
                // declines or the download fails, PlayingFile and the shown content stay as they
                // were, although the title already names this item.
                if (download.result != "done") return;
                path = _sqlins.GetSwfFromDir("\\lessons", address, extension);
            }
            PlayingFile = path;
            var fileType = Path.GetExtension(path).ToLower();
            if (fileType == ".jpg" || fileType == ".png")
            {
                moviePlayer.Hide();
                picContent.Image = Image.FromFile(path);
                picContent.Show();
            }
            else
            {
                picContent.Hide();
                // Closing the player first stops the previous media before the new URL is set.
                moviePlayer.close();
                moviePlayer.URL = path;
                moviePlayer.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            moviePlayer.close();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblTitle = new Label { Name = "lblTitle", Location = new Point(200, 10), Size = new Size(580, 30), Font = new Font(PublicOverProject.fonts.Families[0], 14F, FontStyle.Bold), ForeColor = Color.White };
            lstItems = new ListBox { Name = "lstItems", Location = new Point(600, 50), Size = new Size(180, 480), Font = new Font(PublicOverProject.fonts.Families[0], 11F) };
            moviePlayer = new AxWindowsMediaPlayer { Name = "moviePlayer", Location = new Point(20, 50), Size = new Size(570, 480), BackColor = Color.Black, ForeColor = Color.White };
            picContent = new PictureBox { Name = "picContent", Location = new Point(20, 50), Size = new Size(570, 480), SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 540), Size = new Size(100, 36), BackColor = Color.White };
            SuspendLayout();
            lstItems.SelectedIndexChanged += lstItems_SelectedIndexChanged;
            btnClose.Click += btnClose_Click;
            Controls.Add(lblTitle);
            Controls.Add(lstItems);
            Controls.Add(moviePlayer);
            Controls.Add(picContent);
            Controls.Add(btnClose);
            BackColor = Color.FromArgb(52, 73, 94);
            ClientSize = new Size(800, 590);
            FormBorderStyle = FormBorderStyle.None;
            Name = GetType().Name;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Load += ShowContent_Load;
            ResumeLayout(false);
        }
    }
}
