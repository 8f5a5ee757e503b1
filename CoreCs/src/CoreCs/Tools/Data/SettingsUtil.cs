/*
 * Upgrades user settings once after a new version, driven by a boolean UpgradeRequired setting
 * that the settings class must define. When the flag is set, previous-version values are upgraded,
 * and the flag is cleared and saved so later starts skip this step. Any failure, including a
 * missing or non-bool setting, is reported through TraceEx.Fail and returns false.
 */
using System;
using System.Configuration;
using CoreCs.Diagnostics;

namespace CoreCs.Tools.Data
{
    public static class SettingsUtil
    {
        private const string UpgradeFlag = "UpgradeRequired";

        public static bool DoUpgrade(ApplicationSettingsBase Settings)
        {
            try
            {
                if ((bool)Settings[UpgradeFlag])
                {
                    Settings.Upgrade();
                    Settings[UpgradeFlag] = false;
                    Settings.Save();
                }
			
            }
            catch (Exception ex)
            {
                TraceEx.Fail("SettingsUtil.DoUpgrade() - Exception: {0}", ex.Message);
                return false;
            }

            return true;
        }
    }
}
