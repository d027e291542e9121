/*
 * Applies this assembly's Harmony patches when the submodule loads, and shows any patching failure
 * in a message box.
 */
using System;
using System.Windows.Forms;
using HarmonyLib;
using TaleWorlds.Library;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace lorviNix
{
    public class Main : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                Harmony harmony = new Harmony("mod.InvHorse.patch");
                // PatchAll applies every HarmonyPatch-attributed class in this assembly, including
                // InvHorsePatch.
                harmony.PatchAll();
            }
            catch (Exception e)
            {
                // Adds the inner exception's message only when one exists.
                string message = "Error patching:\n" + e.Message + (e.InnerException == null ? "" : " \n\n" + e.InnerException.Message);
                MessageBox.Show(message);
            }
        }
    }
}
