/*
 * Keeps the player's mount invulnerable by setting the flag again after each mission behaviour
 * tick.
 */
using HarmonyLib;
using TaleWorlds.MountAndBlade;

namespace lorviNix.Patches
{
    [HarmonyPatch(typeof(MissionBehaviour), "OnMissionTick")]
    class InvHorsePatch
    {
        static void Postfix(MissionBehaviour __instance)
        {
            try
            {
                // Checked every tick, so a mount gained mid-mission is also covered.
                if (Agent.Main.HasMount)
                {
                    Agent.Main.MountAgent.SetInvulnerable(true);
                }
            }
            catch
            {
            }
        }
    }
}
