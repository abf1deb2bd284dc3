/*
 * Restores a file whose first three and last three bytes were swapped, and shows system message
 * boxes through mymessage with custom captions. Form1 uses the decoder to read a value from the
 * install folder, and uses MSG to report errors.
 */
using System.IO;
using System.Windows.Forms;

namespace UnInstaller.Classes
{
    class GarritorClass
    {

        public void CopyAndDecrypt(string newFileName, string oldFileName)
        {
            byte[] incodedByte = File.ReadAllBytes(oldFileName);
            byte[] shortByteArray = new byte[6];
            // The first three and last three bytes are saved before any are overwritten, so the
            // swap below reads only original values.
            shortByteArray[0] = incodedByte[0]; shortByteArray[1] = incodedByte[1]; shortByteArray[2] = incodedByte[2];
            shortByteArray[3] = incodedByte[incodedByte.Length - 3];
            shortByteArray[4] = incodedByte[incodedByte.Length - 2];
            shortByteArray[5] = incodedByte[incodedByte.Length - 1];

            // The saved head bytes go to the tail and the saved tail bytes go to the head, so A B
            // C x D E F becomes D E F x A B C. The swap is its own inverse, so the same call would
            // also encode.
            incodedByte[incodedByte.Length - 3] = shortByteArray[0];
            incodedByte[incodedByte.Length - 2] = shortByteArray[1];
            incodedByte[incodedByte.Length - 1] = shortByteArray[2];

            incodedByte[0] = shortByteArray[3];
            incodedByte[1] = shortByteArray[4];
            incodedByte[2] = shortByteArray[5];

            File.WriteAllBytes(newFileName, incodedByte);
        }

        public GarritorClass() { }

        /// <summary>
        /// The char flag picks the icon: '1' gives Asterisk and any other char gives Exclamation.
        /// Both show a single OK button with a custom caption.
        /// </summary>
        public DialogResult MSG(string body, char icon = '1')
        {
            mymessage mymsg = new mymessage();
            switch (icon)
            {
                case '1'://success
                    return mymsg.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                default:
                    return mymsg.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shows a Yes/No question box laid out right to left. A value of 1 makes the first button
        /// the default, and any other value makes the second one the default.
        /// </summary>
        public DialogResult MSG(string body, int defaultbutton)
        {
            mymessage msg = new mymessage();
            switch (defaultbutton)
            {
                case 1:
                    return msg.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                default:
                    return msg.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            }
        }

    }
}
