using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

      /// <summary>
      /// Replaces the battle backdrop with the texture for the given index, 0 through 43. Battles
      /// refer to a background only by this number, so renumbering a case changes the backdrop of
      /// every battle that passes it. Because of the Unload above, picking the same index twice in
      /// a row still reloads the texture from disk and does not reuse a cached instance.
      /// </summary>
      public void LoadBattleBG(int whichBackground)
        {
                // Unload releases every asset this content manager has loaded, not only the
                // previous backdrop. After this call only one battle background is held. Anything
                // else loaded through loadBattleBG is also released here, so this manager should
                // hold battle backgrounds only.
                loadBattleBG.Unload();
            switch (whichBackground)
            {
                case 0://Overworld Forest
                    // Asset names are relative to the content root and carry no file extension.
                    // They must match the content project path exactly, including the spaces,
                    // dashes and apostrophes in folder names.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Overworld/Forest_Normal2b");
                    break;
                case 1://Overworld Dark Forest
                    // Index 1 and index 17 load the same Ghost Forest asset, so a change to that
                    // file affects both.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/4 - Ghost Forest/Forest_BG");
                    break;
                case 2://Overworld Plains
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Overworld/PlainsBackground");
                    break;
                case 3://Overworld Hills
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Overworld/Hills3");
                    break;
                case 4://Overworld Swamp
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Overworld/Swamp5");
                    break;
                case 5://Shrine Heroes Dungeon
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/2 - Shrine Heroes/ShrineHeroesBG");
                    break;
                case 6://Zombie City Outdoor
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/3 - Zombie City/ZCityBattleBG");
                    break;
                case 7://Zombie City Indoor
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/3 - Zombie City/ZCityINdoor");
                    break;
                case 8://Beach Town Outdoor 1
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/1 - Beach/BeachLevel1");
                    break;
                case 9://Beach Town Outdoor 2
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/1 - Beach/BeachLevel2");
                    break;
                case 10://Beach Town Indoor 1
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/1 - Beach/Beachindoor1b");
                    break;
                case 11://Beach Town Indoor 2
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/1 - Beach/Beachindoor2");
                    break;
                case 12://Beach Town Boss
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/1 - Beach/BeachBossBattleBG2");
                    break;
                case 13://Prologue Boss (Final Boss for Demo)
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/2 - Shrine Heroes/SharpeBattle");
                    break;
                case 14://Bonus Cave
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/X1 - Bonus Cave 1/BonusCave1");
                    break;
                case 15://Nvr Again Sci-Fi(Zombie City Indoors)
                    // Same asset as index 7.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/3 - Zombie City/ZCityINdoor");
                    break;
                case 16://Flying Unicorn Outdoors (Zombie Battle City Outdoor)
                    // Same asset as index 6.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/3 - Zombie City/ZCityBattleBG");
                    break;
                case 17://Ghost Forest Outdoor BG
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/4 - Ghost Forest/Forest_BG");
                    break;
                case 18://Alien Mall
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/5 - Alien Ship/Alienship1");
                    break;
                case 19://Alien Mall
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/5 - Alien Ship/Alienship2");
                    break;
                case 20://Water Shrine Outdoor1
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/6 - Water Shrine/WaterShrineBG1");
                    break;
                case 21://Water Shrine Outdoor2
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/6 - Water Shrine/WaterShrineBG2");
                    break;
                case 22://Volcano Outdoor1
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/7 - Volcano/Volc1BG");
                    break;
                case 23://Volcano Outdoor2
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/7 - Volcano/Volc2BG");
                    break;
                case 24://Underwater
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/6 - Water Shrine/WSBGUWD");
                    break;
                case 25://Innsmouth factory top section
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/8 - Innsmouth/FactoryUpper");
                    break;
                case 26://Innsmouth Town
                    // Indexes 25 and 26 both load FactoryUpper.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/8 - Innsmouth/FactoryUpper");
                    break;
                case 27://Innsmouth Factory
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/8 - Innsmouth/FactoryArea5");
                    break;
                case 28://Innsmouth Factory Boss
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/8 - Innsmouth/FactoryBossRoom");
                    break;
                case 29://R'lyeh Lower Level
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/9 - R'lyeh/RlyehLower");
                    break;
                case 30://R'lyeh Upper Level
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/9 - R'lyeh/RlyehUpper");
                    break;
                case 31://R'lyeh Bridge
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/9 - R'lyeh/RlyehBridge");
                    break;
                case 32://Deep Space
                    // This is the only asset taken from the Backgrounds root rather than the
                    // Battle folder.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Space1");
                    break;
                case 33://Arkham Swamp
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/X2 - Swamp/Swamp_BG");
                    break;
                case 34://Arkham Cemetery
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/X3 - Cemetery/Cemetary_BG");
                    break;
                case 35://Ice Caves
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/X4 - Ice Cave/Ice_Cave");
                    break;
                case 36://Black Holes
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/X5 - Black Hole Cave/Astral_Cave_BG");
                    break;
                case 37://Swan Song Battle
                    // This asset sits directly in the Battle folder, not in a numbered subfolder.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/BoD BG");
                    break;
                case 38://Alien Volcano
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/7 - Volcano/VolcanoBOSS");
                    break;
                case 39://Library of Magic
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Extra Dungeons/LibraryBG1");
                    break;
                #region SC Battle Backgrounds
                // Indexes 40 to 42 share the Extra Dungeons folder with index 39.
                case 40://SC normal one, search
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Extra Dungeons/SC_background1");
                    break;
                case 41://SC battle 4
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Extra Dungeons/SC_background2");
                    break;
                case 42://SC battle distorted one
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/Extra Dungeons/SC_background_3");
                    break;
                case 43:
                    // Index 43 sits inside this region but loads from the Battle folder itself,
                    // not from Extra Dungeons.
                    this.SpBattleBackground = loadBattleBG.Load<Texture2D>("Backgrounds/Battle/KrakenBG");
                    break;
                #endregion
            }
        }    
        }
    }
