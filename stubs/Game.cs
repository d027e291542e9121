// A stand-in for the game: the types that the mod uses, and a start that loads it and ticks missions.
using System;
using System.Reflection;

namespace TaleWorlds.Library
{
    internal class Placeholder
    {
    }
}

namespace TaleWorlds.Core
{
    internal class Placeholder
    {
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }

    public class MissionBehaviour
    {
        public virtual void OnMissionTick(float dt)
        {
        }
    }

    public class Agent
    {
        public static Agent Main;
        public Agent MountAgent;
        public bool Invulnerable;
        public bool HasMount => MountAgent != null;

        public void SetInvulnerable(bool invulnerable) => Invulnerable = invulnerable;
    }

    static class Game
    {
        static void Main(string[] args)
        {
            ((MBSubModuleBase)Assembly.Load("InvHorse").CreateInstance("lorviNix.Main")).OnSubModuleLoad();
            foreach (string arg in args)
            {
                Agent horse = arg == "" || arg == "-" ? null : new Agent();
                Agent.Main = arg == "-" ? null : new Agent { MountAgent = horse };
                new MissionBehaviour().OnMissionTick(0.1f);
                if (horse != null)
                {
                    Console.WriteLine(arg + " invulnerable: " + horse.Invulnerable);
                }
            }
        }
    }
}
