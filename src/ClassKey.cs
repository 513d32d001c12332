using Microsoft.Win32;
using System;
using System.Globalization;

namespace advchange
{
    /// <summary>
    /// The time-limited shareware key. The first check records its start date in the registry,
    /// where neither Reset Settings nor a settings upgrade clears it. There is no key entry: once
    /// the days are gone the program is not activated.
    /// </summary>
    public static class ClassKey
    {
        public struct KeyStruct
        {
            public int keyMaxDays;
            public int remainingDays;
        }

        public static readonly TimeSpan sharewareDays = TimeSpan.FromDays(30);
        public static KeyStruct keyStruct;
        public static bool activated = false;

        private const string keyName = @"Software\advchange";
        private const string startValueName = "sharewareStart";
        private const string dateFormat = "yyyy-MM-dd";

        public static void checkActivated()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                string startText = key.GetValue(startValueName) as string;
                if (startText == null)
                {
                    startText = DateTime.Today.ToString(dateFormat, CultureInfo.InvariantCulture);
                    key.SetValue(startValueName, startText);
                }
                keyStruct.keyMaxDays = sharewareDays.Days;
                keyStruct.remainingDays = 0;
                DateTime start;
                // A start date that cannot be read leaves no days.
                if (DateTime.TryParseExact(startText, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                {
                    int usedDays = (DateTime.Today - start).Days;
                    keyStruct.remainingDays = Math.Max(0, Math.Min(keyStruct.keyMaxDays, keyStruct.keyMaxDays - usedDays));
                }
                activated = keyStruct.remainingDays > 0;
            }
        }
    }
}
