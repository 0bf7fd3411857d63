/*
 * Checks the machine-wide RunOnce registry key for a pending-restart value. If the value exists,
 * it asks the user, in Korean or English depending on the current culture, whether to restart now,
 * and on Yes starts an immediate restart. It returns true whenever the value exists, regardless of
 * the answer, and false otherwise.
 */
using System;
using Microsoft.Win32;
using System.Globalization;

namespace Talretec.Static
{
    public class CommonUtil
    {
        public static bool IsRequiredReboot()
        {
            // On a 64-bit OS the 64-bit view is opened, so a 32-bit process reads the native key
            // rather than the redirected one.
            RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            if (localMachineKey != null)
            {
                // Opened read-only; when the key is missing this is null and the method returns
                // false.
                RegistryKey runOnceKey = localMachineKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce", false);
                if (runOnceKey != null)
                {
                    // Only the value's existence matters; its content is never read.
                    if (runOnceKey.GetValue("rraReboot110") != null)
                    {
                        string message = null;
                        // Only the exact culture name ko-KR gets the Korean message; every other
                        // culture gets English.
                        if (CultureInfo.CurrentCulture.Name == "ko-KR") // 지역 설정되어 있는 것 체크
                        {
                            message = "한컴오피스가 정상적으로 업데이트되지 않았습니다. 컴퓨터를 다시 시작하지 않으면 한컴오피스를 실행할 수 없습니다. 지금 다시 시작하시겠습니까?";
                        }
                        else
                        {
                            message = "Drameza Office was not updated correctly. Drameza Office cannot be run until you restart your computer. Do you want to restart it now?";
                        }

                        if (System.Windows.MessageBox.Show(
                            message,
                            System.Diagnostics.Process.GetCurrentProcess().ProcessName,
                            System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                        {
                            // The arguments "-r -t 0" ask Windows to restart with no delay.
                            System.Diagnostics.Process.Start("shutdown.exe", "-r -t 0");
                        }
                        // Returns true even when the user answered No.
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
