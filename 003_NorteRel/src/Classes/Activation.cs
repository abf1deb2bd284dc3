/*
 * Checks and records product activation for this machine using hardware identifiers and digit
 * arithmetic. GetCpuId reads an identifier through WMI or the registry and falls back to the next
 * source when one throws. GetActivationCodeWithCpu joins the processor identifier with a CD serial
 * into a request code. IsCodeValidate checks the four check digits of a 13-digit code, and
 * ActivationProcess recomputes the expected SMS code from ActivateSystemCode and, on a match,
 * writes a processor-derived value under RegisteryPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace NorteRel.Classes
{
    class Activation : Sqlcls
    {
        public readonly string RegisteryPath = @"HKEY_CURRENT_USER\SOFTWARE\Fenmeto\" + Application.ProductName;
        public string Subfolder = @"XLock\XXLock\Evrania & Lanrerio";
        public string ActivateSerialCd;
        public string ActivateSystemCode;
        public string ActivateMobile;
        /// <summary>
        /// ActivationProcess reads this field and ActivateSystemCode without null checks or a
        /// catch, so both must be set before it runs.
        /// </summary>
        public string ActivationCodeFromSms;

        /// <summary>
        /// A missing Cryptography key makes GetValue return null, so ToString throws and GetCpuId's
        /// handler catches it.
        /// </summary>
        private byte[] GetMachineGuid()
        {
            const string location = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography";
            const string name = "MachineGuid";

            var value = Registry.GetValue(location, name, new object());
            return Encoding.ASCII.GetBytes(value.ToString());
        }

        /// <summary>
        /// typeReturn selects the source: 0 is the processor id, 1 the baseboard serial, 2 a MAC
        /// address, 3 the OS serial and 4 the machine GUID. Other values return 30 zero bytes. A
        /// source that throws makes it try the next one, so a failing 1 runs on through 2, 3 and 4.
        /// A failure at 4 shows the message and returns the zero bytes. An empty query does not
        /// throw, so it returns zeros without falling back.
        /// </summary>
        public byte[] GetCpuId(int typeReturn)
        {
            var cpuid = new byte[30];

            try
            {
                switch (typeReturn)
                {
                    case 0:
                        cpuid = GetSystemData("ProcessorId", "Win32_Processor");
                        break;
                    case 1:
                        cpuid = GetSystemData("SerialNumber", "Win32_BaseBoard");
                        break;
                    case 2:
                        cpuid = GetSystemData("MacAddress", "Win32_NetworkAdapter");
                        break;
                    case 3:
                        cpuid = GetSystemData("SerialNumber", "Win32_OperatingSystem");
                        break;
                    case 4:
                        cpuid = GetMachineGuid();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (typeReturn < 4)
                {
                    cpuid = GetCpuId(typeReturn + 1);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return cpuid;
        }

        /// <summary>
        /// Only the first instance's value is used; with no instances the 30 zero bytes come back.
        /// </summary>
        private byte[] GetSystemData(string field, string dataSource)
        {
            var returnCpuId = new byte[30];
            var searcher = new ManagementObjectSearcher(String.Format("select {0} from {1}", field, dataSource));
            foreach (var o in searcher.Get())
            {
                var mo = (ManagementObject)o;
                returnCpuId = Encoding.ASCII.GetBytes(mo[field].ToString());
                break;
            }
            return returnCpuId;
        }

        /// <summary>
        /// Needs at least 13 digit characters. A shorter string, a non-digit or an unparsable
        /// Student.Paye throws and gives false.
        /// </summary>
        public bool IsCodeValidate(string code)
        {
            try
            {
                var fnum = Convert.ToInt32(code[0].ToString());
                var snum = Convert.ToInt32(code[1].ToString());
                var tnum = Convert.ToInt32(code[2].ToString());
                var foun = Convert.ToInt32(code[3].ToString());
                var fivn = Convert.ToInt32(code[4].ToString());
                var sixn = Convert.ToInt32(code[5].ToString());
                var senn = Convert.ToInt32(code[6].ToString());
                var eigt = Convert.ToInt32(code[7].ToString());
                var nin = Convert.ToInt32(code[8].ToString());
                var studentPaye = int.Parse(Student.Paye);

                // The third and fourth digits must equal the grade: "07" parses to 7, which
                // matches a Paye of "7" or "07".
                if (studentPaye != int.Parse(tnum.ToString() + foun)) return false;

                int tenSign;
                int elevSign;
                int twelSign;
                int thisNum;
                double totalNum;

                var f = fnum + 1;
                var s = snum + 1;
                var t = tnum + 1;
                var fou = foun + 1;
                var fiv = fivn + 1;
                var six = sixn + 1;
                var sen = senn + 1;
                var eig = eigt + 1;
                var nine = nin + 1;

                // The digits, each raised by one so that a zero still counts, are weighted from
                // 512 down to 2. Nine zero digits give 1022.
                totalNum = f * Math.Pow(2, 9) + s * Math.Pow(2, 8) + t * Math.Pow(2, 7) + fou * Math.Pow(2, 6) +
                fiv * Math.Pow(2, 5) + six * Math.Pow(2, 4) + sen * Math.Pow(2, 3) + eig * Math.Pow(2, 2) +
                nine * Math.Pow(2, 1);

                // For a total of 1022, tenSign is SumAllDigits(2044) = 6, and the tenth character
                // must be 6.
                tenSign = SumAllDigits(totalNum * 2);
                elevSign = SumAllDigits(totalNum * 3 * 8 * 13);
                twelSign = SumAllDigits(totalNum * 5 * 7 * 12 * 23);
                thisNum = SumAllDigits(totalNum * 4 * 6 * 11 * 23 * 9);

                return Convert.ToInt16(code[9].ToString()) == tenSign && Convert.ToInt16(code[10].ToString()) == elevSign && Convert.ToInt16(code[11].ToString()) == twelSign && Convert.ToInt16(code[12].ToString()) == thisNum;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Raises each decimal digit to its position from the right, sums them and keeps the last
        /// digit. For 2044 this is 4 + 4^2 + 0^3, then 2^4 once the rest is at most 10, giving 36
        /// and so 6.
        /// </summary>
        public int SumAllDigits(double digit)
        {
            double number = 0;
            var number1 = Convert.ToInt64(digit);

            var i = 1;
            do
            {
                number = number + Math.Pow(number1 % 10, i);
                number1 /= 10;
                i++;
            } while (number1 > 10);

            number = number + Math.Pow(number1, i);

            return Convert.ToInt32(number % 10);

        }

        /// <summary>
        /// Overwrites existing files. An error shows a message and stops only that level, because
        /// each recursive call has its own handler.
        /// </summary>
        public void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            try
            {
                // Get the subdirectories for the specified directory.
                var dir = new DirectoryInfo(sourceDirName);

                if (dir.Exists == false)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
                }

                var dirs = dir.GetDirectories();

                // If the destination directory doesn't exist, create it.
                if (System.IO.Directory.Exists(destDirName) == false)
                {
                    System.IO.Directory.CreateDirectory(destDirName);
                }

                // Get the files in the directory and copy them to the new location.
                var files = dir.GetFiles();
                foreach (var file in files)
                {
                    var temppath = Path.Combine(destDirName, file.Name);
                    if (file.Name.ToLower().StartsWith("NorteRel.exe") == false)
                    {
                        file.CopyTo(temppath, true);
                    }
                    var temp = new FileInfo(temppath);
                    if (temp.IsReadOnly)
                        temp.IsReadOnly = false;
                }

                // If copying subdirectories, copy them and their contents to new location.
                if (copySubDirs)
                {
                    foreach (var subdir in dirs)
                    {
                        var temppath = Path.Combine(destDirName, subdir.Name);
                        DirectoryCopy(subdir.FullName, temppath, true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Returns "ok" on success and otherwise a message for the user.
        /// </summary>
        public string ActivationProcess()
        {
            if (ActivationCodeFromSms.Length <= 0)
            {
                return ".لطفاً کد فعال سازی را وارد نمایید";
            }
            var lastFourDigitSystemCode = ActivateSystemCode.Substring(ActivateSystemCode.Length - 4, 4);
            var firstTemp = ActivateSystemCode.Substring(0, ActivateSystemCode.Length - 4);
            firstTemp = Convert.ToInt32(firstTemp).ToString();

            // Example: "120005" gives 12 × 5 = 60, and getComplexCode("60") = 6^7 + 6 + 0 =
            // 279942, which is the expected SMS code.
            var systemActivationCode = (Convert.ToInt64(lastFourDigitSystemCode) * Convert.ToInt64(firstTemp)).ToString();

            systemActivationCode = getComplexCode(systemActivationCode).ToString();
            // Folds the result to nine digits by replacing the first two digits with their sum mod
            // 10, so "1234567890" becomes "334567890".
            while (systemActivationCode.Length > 9)
            {
                systemActivationCode = ((Convert.ToInt32(systemActivationCode[0].ToString()) + Convert.ToInt32(systemActivationCode[1].ToString())) % 10).ToString() + systemActivationCode.Substring(2, systemActivationCode.Length - 2);
            }

            if (ActivationCodeFromSms == systemActivationCode)
            {
                var tempregister6 = Encoding.ASCII.GetString(GetCpuId(0));

                tempregister6 = (tempregister6.GetHashCode() + 102).ToString();

                Registry.SetValue(RegisteryPath, "registered6", tempregister6);
                return "ok";
            }
            else
            {
                return ".کد فعال سازی معتبر نیست";
            }
        }

        /// <summary>
        /// Each digit d adds d^(d+1) + d, so 0 adds 0 and 9 adds 3486784401, which fits in a long.
        /// </summary>
        private long getComplexCode(string activationCode)
        {

            long totalCode = 0;
            for (int i = 0; i < activationCode.Length; i++)
            {
                int tmpIndex = int.Parse(activationCode[i].ToString());
                long addNumber = 1;
                for (int j = 0; j <= tmpIndex; j++)
                {
                    addNumber *= tmpIndex;
                }
                totalCode += addNumber + int.Parse(activationCode[i].ToString());
            }
            return totalCode;
        }

        /// <summary>
        /// Weights each processor-id byte at index k by 2^(k+1), then appends the sum's last four
        /// digits to twice the serial's first nine digits. Example: a serial starting "123456789"
        /// and a sum of 123456 give "2469135783456".
        /// </summary>
        public string GetActivationCodeWithCpu(string cdSerial)
        {
            var cpudata = GetCpuId(0);
            int cpuinint = 0;
            for (int i = cpudata.Length; i > 0; i--)
            {
                cpuinint += cpudata[i - 1] * power2(i);
            }

            var cpu1 = cdSerial.Substring(0, 9);
            var cpu2 = (cpuinint % 10000).ToString();

            if (int.Parse(cpu2) < 1000)
            {
                cpu2 = 0 + cpu2;
            }
            return ((Convert.ToInt64(cpu1) * 2).ToString() + cpu2).Replace("-", "");
        }

        private int power2(int i)
        {
            var res = 2;
            for (var j = 1; j < i; j++)
            {
                res *= 2;
            }
            return res;
        }
    }
}
