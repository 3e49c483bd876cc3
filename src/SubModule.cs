/*
 * Offers a modal inventory editor for the player's hero. On each application tick, releasing E
 * while holding Control and Alt in a started campaign that has a player hero opens the editor,
 * waits until it closes, then disposes it. Game start makes sure the log directory exists. Game
 * end closes and disposes any editor still held in the form's static instance.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade;
using TaleWorlds.InputSystem;
using static TaleWorlds.MountAndBlade.Agent;
using System.IO;

namespace MBEditor
{
    public class SubModule : MBSubModuleBase
    {
        public Hero Player
        {
            get
            {
                if (Game.Current == null)
                {
                    return null;
                }
                // Yields null when the player troop is not a CharacterObject, so callers must
                // check for null.
                if (!(Game.Current.PlayerTroop is CharacterObject playerTroop))
                {
                    return null;
                }
                return playerTroop.HeroObject;
            }
        }

        public override void OnGameEnd(Game game)
        {
            base.OnGameEnd(game);
            if (InventoryEditorForm.instance != null)
            {
                InventoryEditorForm.instance.Close();
                InventoryEditorForm.instance.Dispose();
            }
        }

        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            base.OnGameStart(game, gameStarterObject);
            if (!Directory.Exists(Debug.LogDir))
            {
                Directory.CreateDirectory(Debug.LogDir);
            }
        }

        protected override void OnApplicationTick(float dt)
        {
            base.OnApplicationTick(dt);
            // Control is tested first, so most ticks return before any campaign state is read.
            if (!Input.IsDown(InputKey.LeftControl) && !Input.IsDown(InputKey.RightControl))
            {
                return;
            }
            if (Campaign.Current == null)
            {
                return;
            }
            if (!Campaign.Current.GameStarted)
            {
                return;
            }
            Hero player = Player;
            if (player == null)
            {
                return;
            }
            // ShowDialog blocks this tick until the form closes.
            if (Input.IsKeyReleased(InputKey.E) && (Input.IsDown(InputKey.LeftAlt) || Input.IsDown(InputKey.RightAlt)))
            {
                var form = new InventoryEditorForm(player);
                form.ShowDialog();
                form.Dispose();
            }
        }
    }
}
