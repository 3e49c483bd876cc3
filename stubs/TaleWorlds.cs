// A plain stand-in for the game: only what MBEditor calls.
using System;
using System.Linq;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.InputSystem;

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        private string value;

        public TextObject(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}

namespace TaleWorlds.Core
{
    public interface IGameStarter
    {
    }

    public struct EquipmentElement
    {
        public ItemObject Item;
    }

    public class ItemObject
    {
        public ItemObject(string name)
        {
            Name = new Localization.TextObject(name);
        }

        public Localization.TextObject Name { get; private set; }
    }

    public class Game
    {
        public static Game Current;
        public object PlayerTroop;
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Campaign
    {
        public static Campaign Current;
        public bool GameStarted;
    }

    public class CharacterObject
    {
        public Hero HeroObject;
    }

    public class Hero
    {
        public MobileParty PartyBelongedTo;
    }

    public class MobileParty
    {
        public ItemRosterElement[] ItemRoster;
    }

    public struct ItemRosterElement
    {
        public EquipmentElement EquipmentElement;
    }
}

namespace TaleWorlds.InputSystem
{
    public enum InputKey
    {
        E, LeftControl, RightControl, LeftAlt, RightAlt
    }

    public static class Input
    {
        public static InputKey[] Down;

        public static bool IsDown(InputKey key)
        {
            return Down.Contains(key);
        }

        /// <summary>
        /// IsKeyReleased is true whenever the key is in Down, so a held key counts; the game's
        /// Input gives true only on the frame the key goes up.
        /// </summary>
        public static bool IsKeyReleased(InputKey key)
        {
            return IsDown(key);
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public class Agent
    {
    }

    public abstract class MBSubModuleBase
    {
        public virtual void OnGameEnd(Game game)
        {
        }

        protected internal virtual void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
        }

        protected internal virtual void OnApplicationTick(float dt)
        {
        }

        public static void Main(string[] items)
        {
            var module = (MBSubModuleBase)Activator.CreateInstance("MBEditor", "MBEditor.SubModule").Unwrap();
            var roster = items.Select(item => new ItemRosterElement { EquipmentElement = new EquipmentElement { Item = new ItemObject(item) } });
            var hero = new Hero { PartyBelongedTo = new MobileParty { ItemRoster = roster.ToArray() } };
            Game.Current = new Game { PlayerTroop = new CharacterObject { HeroObject = hero } };
            Campaign.Current = new Campaign { GameStarted = true };
            module.OnGameStart(Game.Current, null);
            Input.Down = new[] { InputKey.LeftControl, InputKey.LeftAlt, InputKey.E };
            module.OnApplicationTick(0);
            module.OnGameEnd(Game.Current);
        }
    }
}
