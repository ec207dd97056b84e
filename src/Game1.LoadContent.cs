/*
 * Loads the textures, the font, the intro video, the songs and the sound effects the game draws
 * and plays, and stores them in fields of the partial Game1 class. XNA calls LoadContent after the
 * graphics device exists. Each asset comes from the game's ContentManager under an asset name
 * relative to its root directory, written with forward slashes and no file extension. Single
 * assets go into named fields. Related assets go into arrays at fixed indices, so each array must
 * already be allocated with enough slots before this method runs. The method creates the
 * SpriteBatch and the VideoPlayer and fills fields; it draws nothing and starts no playback.
 */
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
        /// The XNA Game base class calls this override from Initialize, once the GraphicsDevice has
        /// been created, so GraphicsDevice is usable here. Content.Load throws ContentLoadException
        /// when no built asset matches a name. That ends the method at the failing line and leaves
        /// every field assigned after it unset. Loading the same name twice through the same
        /// ContentManager returns the cached instance, not a second copy.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            
            // The ContentManager owns each texture loaded this way and disposes it when it is
            // unloaded, so the fields only hold references and need no Dispose call of their own.
            SpMelbenix = Content.Load<Texture2D>("Cutscenes/MelbenixLogo_1");

            SpLongTitle = Content.Load<Texture2D>("Cutscenes/LongTitleScreen");
            // The string must match the compiled font asset name exactly, spaces included.
            // Renaming the asset in the content project means changing this literal to match.
            font = Content.Load<SpriteFont>("Font/PF Tempesta Seven Extended Bold");
            SpBoxArt = Content.Load<Texture2D>("Cutscenes/CSTW_TITLE_FINAL");

            // Only slot 0 of SpCharacters is filled here, so the array needs a length of at least
            // one. Any other slots keep whatever they held before this call.
            SpCharacters[0] = Content.Load<Texture2D>("Alive Stuff/SpriteSheet26");



            // Per their paths, the three forest maps are split across two arrays that share an
            // index. Slot n of SpForegroundMap holds the treetop layer and slot n of
            // SpGroundObjectsMap holds the trunk layer of the same forest, so adding a fourth map
            // means filling index 3 in both arrays.
            SpForegroundMap[0] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest1_Treetops_50w");
            SpForegroundMap[1] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest2_Treetops2FIXED_50w");
            SpForegroundMap[2] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest3TreeTop_Tiles_50w");


            // The @ prefix on these literals changes nothing, because the paths contain no
            // backslashes or escape sequences; they resolve exactly like the unprefixed names
            // elsewhere in this method.
            SpGroundObjectsMap[0] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest1_Trunks_50w");
            SpGroundObjectsMap[1] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest2_Trunks_Pink");
            SpGroundObjectsMap[2] = Content.Load<Texture2D>(@"TileMap/Ghost Forest/Forest3Trunks_50w");


            // Seven overlays fill indices 0 through 6, so SpOverlay needs at least seven slots.
            // The circle frames sit in slots 1 to 3 and the rain frames in slots 4 to 6 in
            // ascending order, so frame k of either sequence is at its base index plus k minus 1.
            SpOverlay[0] = Content.Load<Texture2D>("Overlay/FOG");
            SpOverlay[1] = Content.Load<Texture2D>("Overlay/ZombieCityCircle1");
            SpOverlay[2] = Content.Load<Texture2D>("Overlay/ZombieCityCircle2");
            SpOverlay[3] = Content.Load<Texture2D>("Overlay/ZombieCityCircle3");
            SpOverlay[4] = Content.Load<Texture2D>("Overlay/Rain1");
            SpOverlay[5] = Content.Load<Texture2D>("Overlay/Rain2");
            SpOverlay[6] = Content.Load<Texture2D>("Overlay/Rain3");


            // Six backgrounds fill indices 0 through 5, and the slot order is positional, not
            // grouped. SunsetFrame1b is at 0 while SunsetFrame2b is at 5, so a reader that expects
            // the two sunset frames side by side must use those exact indices.
            SpBackground[0] = Content.Load<Texture2D>("Backgrounds/SunsetFrame1b");
            SpBackground[1] = Content.Load<Texture2D>("Backgrounds/Sunset_BG_Lake2");
            SpBackground[2] = Content.Load<Texture2D>("Backgrounds/Space1");
            SpBackground[3] = Content.Load<Texture2D>("Backgrounds/VolcanoBG");
            SpBackground[4] = Content.Load<Texture2D>("Backgrounds/BODVII_BG");
            SpBackground[5] = Content.Load<Texture2D>("Backgrounds/SunsetFrame2b");

            // From here on, most user interface pieces are single textures held in named fields
            // rather than arrays. Adding one means declaring a field and loading it here.
            SpTalk = Content.Load<Texture2D>("User Interface/AlternateTextBox");
            SpName = Content.Load<Texture2D>("User Interface/160x60Name");
            SpNameLong = Content.Load<Texture2D>("User Interface/380x60Name");
            SpQuickStats = Content.Load<Texture2D>("User Interface/QuickStats");
            SpMenu4 = Content.Load<Texture2D>("User Interface/200x165Menu4Items");
            SpMenu5 = Content.Load<Texture2D>("User Interface/200x200Menu5Items");
            SpLongMenu5 = Content.Load<Texture2D>("User Interface/320x200Menu5Items");
            SpXLMenu5 = Content.Load<Texture2D>("User Interface/XLMenu5");
            SpArrow = Content.Load<Texture2D>("User Interface/MenuSelectArrow");

            SpDescription = Content.Load<Texture2D>("User Interface/540x200Description");

            // The save and load slot screens are separate textures, so each direction of the slot
            // chooser has its own image.
            SpSlotSave = Content.Load<Texture2D>("User Interface/Choose Slot to Save");
            SpSlotLoad = Content.Load<Texture2D>("User Interface/Choose Slot to Load");

            // The two reticle textures are loaded as a pair, A and B, into separate fields.
            SpTargetA = Content.Load<Texture2D>("User Interface/reticle1a");
            SpTargetB = Content.Load<Texture2D>("User Interface/reticle1b");

            // Monster sheets come in sane and insane pairs for four sizes, one field per
            // combination, so eight fields in all. Swapping a sheet for one size should keep its
            // counterpart in step, since both are separate assets.
            SpMonsterNormalInsane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Monsters_Medium_Insane");
            SpMonsterNormalSane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Monsters_Medium (1)");
            SpMonsterSmallSane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Monsters_Small");
            SpMonsterSmallInsane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Monsters_Small_INSANE");
            SpMonsterLargeSane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Bosses_Sheet (2)");
            SpMonsterLargeInsane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Bosses_Sheet_INSANE");
            SpMonsterHugeSane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Azathoth_Size");
            SpMonsterHugeInsane = Content.Load<Texture2D>(@"Alive Stuff/Monsters/Azathoth_Size_INSANE");

            // There is one shadow sheet per monster size and no sane or insane variant, so both
            // sheets of a size share the same shadow texture.
            SpShadowNormal = Content.Load<Texture2D>("Alive Stuff/Monsters/Shadows/Monsters_Medium_Shadow");
            SpShadowSmall = Content.Load<Texture2D>("Alive Stuff/Monsters/Shadows/Shadows_Small");
            SpShadowBoss = Content.Load<Texture2D>("Alive Stuff/Monsters/Shadows/Bosses_Sheet_Shadows");
            SpShadowBigBoss = Content.Load<Texture2D>("Alive Stuff/Monsters/Shadows/Azathoth_Size_Shadow");
            
           
           
            // Defeat, victory and level-up banners are loaded up front, with nothing built or
            // drawn at this point.
            SpDefeat = Content.Load<Texture2D>(@"User Interface/DeFeat1");
            SpVictory = Content.Load<Texture2D>(@"User Interface/Victory1");
            SpLevelUp = Content.Load<Texture2D>(@"User Interface/Levelup");

            SpBattlesLeft = Content.Load<Texture2D>(@"User Interface/Battles Left");
            SpBelowBattlesLeft = Content.Load<Texture2D>(@"User Interface/BelowBattlesLeft");


            // Two loading-screen textures are kept as separate fields, not in an array.
            SpLoading1 = Content.Load<Texture2D>(@"Cutscenes/Loading1");
            SpLoading2 = Content.Load<Texture2D>(@"Cutscenes/Loading2");


            // The credits and the epitaph are cutscene textures stored in fields of their own.
            SpCredits = Content.Load<Texture2D>("Cutscenes/CSTW_credits3");

            SpEpitaph = Content.Load<Texture2D>(@"Cutscenes/Necro2");


           
            // The status box is assembled from separate pieces: the box, a divider and a picture
            // boundary, each loaded as its own texture.
            SpStatusBox = Content.Load<Texture2D>(@"User Interface/StatusBox");
            SpStatusBoxDivider = Content.Load<Texture2D>(@"User Interface/StatusBoxDivider");
            SpStatusBoxPictureBoundary = Content.Load<Texture2D>(@"User Interface/StatusBoxPictureBoundary");
            SpBelowGold = Content.Load<Texture2D>(@"User Interface/BelowGold");

          


            
            // The intro and ending cutscene images are single textures; the intro movie is loaded
            // separately further down as a Video.
            SpIntroCut = Content.Load<Texture2D>("Cutscenes/introcut1");
            SpEndingCut = Content.Load<Texture2D>(@"Cutscenes/endingcut1");

            SpButtonScreen = Content.Load<Texture2D>(@"Cutscenes/ButtonScreen");

            // The pixel textures and the four scrollbar parts are plain UI textures loaded into
            // named fields.
            SpWhitePixel = Content.Load<Texture2D>(@"User Interface/WhitePixel");
            SpBlackPixel = Content.Load<Texture2D>(@"User Interface/BlackPixel");
            SpScrollbar = Content.Load<Texture2D>(@"User Interface/scrollbar");
            SpScrollbarDown = Content.Load<Texture2D>(@"User Interface/ScrollbarDownArrow");
            SpScrollbarUp = Content.Load<Texture2D>(@"User Interface/ScrollbarUpArrow");
            SpScrollbarDiamond = Content.Load<Texture2D>(@"User Interface/ScrollbarDiamond");

            // Twenty title-menu images fill indices 0 through 19, so SpTitleMenu needs at least
            // twenty slots. The ones under the New Stuff subfolder still go into this same array
            // at 14 to 19. The index order follows no naming or alphabetical rule, so inserting an
            // entry in the middle shifts the meaning of every later index.
            SpTitleMenu[0] = Content.Load<Texture2D>("User Interface/Title Menu/ContinueGame_TitleMen");
            SpTitleMenu[1] = Content.Load<Texture2D>("User Interface/Title Menu/Credits_TitleMen");
            SpTitleMenu[2] = Content.Load<Texture2D>("User Interface/Title Menu/Necronom_TitleMen");
            SpTitleMenu[3] = Content.Load<Texture2D>("User Interface/Title Menu/NewGame_TitleMen");
            SpTitleMenu[4] = Content.Load<Texture2D>("User Interface/Title Menu/QuitGame_TitleMen");
            SpTitleMenu[5] = Content.Load<Texture2D>("User Interface/Title Menu/swordPointer");
            SpTitleMenu[6] = Content.Load<Texture2D>("User Interface/Title Menu/TitleMenuMainBG_TitleMen");
            SpTitleMenu[7] = Content.Load<Texture2D>("User Interface/Title Menu/EasyMode2");
            SpTitleMenu[8] = Content.Load<Texture2D>("User Interface/Title Menu/NormalMode2");
            SpTitleMenu[9] = Content.Load<Texture2D>("User Interface/Title Menu/HardMode2");
            SpTitleMenu[10] = Content.Load<Texture2D>("User Interface/Title Menu/ExtraModes");
            SpTitleMenu[11] = Content.Load<Texture2D>("User Interface/Title Menu/ScoreAttack_mode");
            SpTitleMenu[12] = Content.Load<Texture2D>("User Interface/Title Menu/Highlander_mode");
            SpTitleMenu[13] = Content.Load<Texture2D>("User Interface/Title Menu/Cu_Regains_power_Menu_Image");
            SpTitleMenu[14] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/Bestiary_menuitem");
            SpTitleMenu[15] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/Bromides_menuitem");
            SpTitleMenu[16] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/CusAngels_menuitem");
            SpTitleMenu[17] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/Dirs_CutMode");
            SpTitleMenu[18] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/Options_menuitem");
            SpTitleMenu[19] = Content.Load<Texture2D>("User Interface/Title Menu/New Stuff/Insane_Mode_Menu_Item");

            // Only slot 0 of SpEffects is filled, with a single spell-effects sheet.
            SpEffects[0] = Content.Load<Texture2D>(@"Special Effects/SpellFX_Final6_XNA4");
            

	        // Weapon icons go to slot 0 and armor icons to slot 1 of SpIcons. Swapping the two
	        // lines would swap the two icon sheets for every reader of those indices.
	        SpIcons[0] =Content.Load<Texture2D>("Icons/Weapons_Icons");
            SpIcons[1] = Content.Load<Texture2D>("Icons/Armor_Icons");
   

            // The bromide frame is loaded from the Title Menu folder but kept in its own field,
            // apart from the SpTitleMenu array.
            SpBromideBackground =Content.Load<Texture2D>(@"User Interface/Title Menu/Bromide_Frame2");

            // Twelve bromides fill indices 0 through 11. Their order is not the order of the
            // portrait arrays below, so an index here does not select the same character as the
            // same number in any portrait array.
            SpBromide[0] =Content.Load<Texture2D>("Bromide/Cthulhu1");
            SpBromide[1] = Content.Load<Texture2D>("Bromide/Umi_Bromide1");
            SpBromide[2] = Content.Load<Texture2D>("Bromide/Sharpe_Bromide1");
            SpBromide[3] = Content.Load<Texture2D>("Bromide/OctoberBromide1");
            SpBromide[4] = Content.Load<Texture2D>("Bromide/Paws_Bromide1");
            SpBromide[5] = Content.Load<Texture2D>("Bromide/DacreBromide");
            SpBromide[6] = Content.Load<Texture2D>("Bromide/EmberBromide1");
            SpBromide[7] = Content.Load<Texture2D>("Bromide/ElonaBromide4");
            SpBromide[8] = Content.Load<Texture2D>("Bromide/DarkUmiBromide");
            SpBromide[9] = Content.Load<Texture2D>("Bromide/MollyBromide2");
            SpBromide[10] = Content.Load<Texture2D>("Bromide/DemBromide1");
            SpBromide[11] = Content.Load<Texture2D>("Bromide/Sara_Bromide");
       

          

            // The continue arrow and the two gradient textures are single UI textures held in
            // named fields.
            SpTextContinueArrow = Content.Load<Texture2D>("User Interface/downarrow");

            SpGrayGradiant = Content.Load<Texture2D>("User Interface/GrayGradiant");
            SpBlueGradiant = Content.Load<Texture2D>("User Interface/BlueGradiant");
           

            // The video is only loaded and a VideoPlayer is created here; nothing calls Play. The
            // one player instance made here is the one whose volume is set next.
            video = Content.Load<Video>("Movies/CSTW_intro2");
            player = new VideoPlayer();
            // The setting is scaled by 10 and then by 0.01, which equals dividing by 10. A setting
            // of 5 gives 5 * 10 = 50, and 50 * 0.01f = 0.5f; a setting of 10 gives 1.0f, the top
            // of VideoPlayer.Volume's 0 to 1 range. The volume is read once here, so the player's
            // volume stays at this value until something assigns it again.
            player.Volume = MySettings.volume * 10 * .01f;

       

            // Songs are stored by fixed index, and 25 is the highest index written, so mySong
            // needs at least twenty-six slots. Each index stands for one track, and whatever plays
            // music picks a track by this number, so renumbering a line changes which track that
            // number plays.
            mySong[0] = Content.Load<Song>("Music/cth_battleloop5");
            mySong[1] = Content.Load<Song>("Music/cth_worldmap3");
            mySong[2] = Content.Load<Song>("Music/cth_dungeon_beachmountain3");
            mySong[3] = Content.Load<Song>("Music/cth_dungeon_shrine3");
            mySong[4] = Content.Load<Song>("Music/cth_dungeon_zombie4");
            mySong[5] = Content.Load<Song>("Music/cth_dungeon_cave5");
            mySong[6] = Content.Load<Song>("Music/cth_dungeon_final4");
            mySong[7] = Content.Load<Song>("Music/cth_townloop3");
            mySong[8] = Content.Load<Song>("Music/cth_victory3");
            mySong[9] = Content.Load<Song>("Music/cth_adventurehero5");
            mySong[10] = Content.Load<Song>("Music/cth_dungeon_forest4");
            mySong[11] = Content.Load<Song>("Music/cth_bossbattle");
            mySong[12] = Content.Load<Song>("Music/cth_dungeon_spaceship3");
            mySong[13] = Content.Load<Song>("Music/cth_finalboss4");
            mySong[14] = Content.Load<Song>("Music/cth_bigcity3");
            mySong[15] = Content.Load<Song>("Music/cth_dungeon_volcano10");
            mySong[17] = Content.Load<Song>("Music/cth_battlespecial2");
                mySong[18] = Content.Load<Song>("Music/cth_battleold2");
                mySong[19] = Content.Load<Song>("Music/cth_foreboding3");
                mySong[20] = Content.Load<Song>("Music/cth_heroine3");
                mySong[21] = Content.Load<Song>("Music/cth_dungeon_bod3");
                mySong[22] = Content.Load<Song>("Music/cth_dungeon_factory3");
         mySong[23] = Content.Load<Song>("Music/cth_CA_battle");
            mySong[24] = Content.Load<Song>("Music/cth_CA_boss");
            mySong[25] = Content.Load<Song>("Music/merchant_v2");

            // SoundEffect assets are loaded whole into memory. SoundEffect.Play can start the same
            // effect several times at once without creating new fields.
            SoAttack = Content.Load<SoundEffect>("Sound Effects/Attack");
            SoHeal = Content.Load<SoundEffect>("Sound Effects/Heal");
            SoTech = Content.Load<SoundEffect>("Sound Effects/Tech");
            SoSpell = Content.Load<SoundEffect>("Sound Effects/Spell");
            SoStairsDown = Content.Load<SoundEffect>("Sound Effects/StairsDOWN");
            SoStairsUp = Content.Load<SoundEffect>("Sound Effects/StairsUP");

            // The save, chest, equip, buy and enemy-dying effects are loaded the same way, one
            // field per effect.
            SoSaveJingle = Content.Load<SoundEffect>("Sound Effects/savejingle2");
            SoOpenChest = Content.Load<SoundEffect>("Sound Effects/OpenChest5");
            SoEquipStuff = Content.Load<SoundEffect>("Sound Effects/equipstuff");
            SoBuyStuff = Content.Load<SoundEffect>("Sound Effects/buystuff");
            SoEnemyDying = Content.Load<SoundEffect>("Sound Effects/EnemyDying5");

            // Generic townsfolk portraits fill indices 0 through 13.
            SpNPCPortrait[0] = Content.Load<Texture2D>(@"Portrait/NPCs/Blacksmith1");
            SpNPCPortrait[1] = Content.Load<Texture2D>(@"Portrait/NPCs/Boy1");
            SpNPCPortrait[2] = Content.Load<Texture2D>(@"Portrait/NPCs/Boy2");
            SpNPCPortrait[3] = Content.Load<Texture2D>(@"Portrait/NPCs/Girl1");
            SpNPCPortrait[4] = Content.Load<Texture2D>(@"Portrait/NPCs/Girl2");
            SpNPCPortrait[5] = Content.Load<Texture2D>(@"Portrait/NPCs/InnKeeper1");
            SpNPCPortrait[6] = Content.Load<Texture2D>(@"Portrait/NPCs/Man1");
            SpNPCPortrait[7] = Content.Load<Texture2D>(@"Portrait/NPCs/Man2");
            SpNPCPortrait[8] = Content.Load<Texture2D>(@"Portrait/NPCs/Oldman1");
            SpNPCPortrait[9] = Content.Load<Texture2D>(@"Portrait/NPCs/Oldman2");
            SpNPCPortrait[10] = Content.Load<Texture2D>(@"Portrait/NPCs/OldWoman1");
            SpNPCPortrait[11] = Content.Load<Texture2D>(@"Portrait/NPCs/OldWoman2");
            SpNPCPortrait[12] = Content.Load<Texture2D>(@"Portrait/NPCs/Woman1");
            SpNPCPortrait[13] = Content.Load<Texture2D>(@"Portrait/NPCs/Woman2");

            // Named NPC portraits continue the same array at 14 through 30, so SpNPCPortrait needs
            // at least thirty-one slots. An index selects one portrait image, and a new portrait
            // is safest appended at 31 so that the existing numbers keep their images.
            SpNPCPortrait[14] = Content.Load<Texture2D>(@"Portrait/NPCs/PuppyPortrait");
            SpNPCPortrait[15] = Content.Load<Texture2D>(@"Portrait/NPCs/NinjaSpiritPort");
            SpNPCPortrait[16] = Content.Load<Texture2D>(@"Portrait/NPCs/ClericPortrait1");
            SpNPCPortrait[17] = Content.Load<Texture2D>(@"Portrait/NPCs/Hero_Portrait1");
            SpNPCPortrait[18] = Content.Load<Texture2D>(@"Portrait/NPCs/Thief_Portrait1");
            SpNPCPortrait[19] = Content.Load<Texture2D>(@"Portrait/NPCs/HatGuy1");
            SpNPCPortrait[20] = Content.Load<Texture2D>(@"Portrait/NPCs/HatGuy2");
            SpNPCPortrait[21] = Content.Load<Texture2D>(@"Portrait/NPCs/Azzy_Port");
            SpNPCPortrait[22] = Content.Load<Texture2D>(@"Portrait/NPCs/DagonPort");
            SpNPCPortrait[23] = Content.Load<Texture2D>(@"Portrait/NPCs/Innmsouthman");
            SpNPCPortrait[24] = Content.Load<Texture2D>(@"Portrait/NPCs/InnmsouthWoman");
            SpNPCPortrait[25] = Content.Load<Texture2D>(@"Portrait/NPCs/Nun");
            SpNPCPortrait[26] = Content.Load<Texture2D>(@"Portrait/NPCs/NyarLethotepPortrait");
            SpNPCPortrait[27] = Content.Load<Texture2D>(@"Portrait/NPCs/PawzPort");
            SpNPCPortrait[28] = Content.Load<Texture2D>(@"Portrait/NPCs/Priest1");
            SpNPCPortrait[29] = Content.Load<Texture2D>(@"Portrait/NPCs/Sailor1");
            SpNPCPortrait[30] = Content.Load<Texture2D>(@"Portrait/NPCs/ShipCaptain");

            // Seven portraits fill indices 0 through 6 of SpAngelsPortrait. These have one image
            // per index and no expression variants, unlike the character arrays that follow.
            SpAngelsPortrait[0] = Content.Load<Texture2D>(@"Portrait/Angels/DemP1b");
            SpAngelsPortrait[1] = Content.Load<Texture2D>(@"Portrait/Angels/SaraP1b");
            SpAngelsPortrait[2] = Content.Load<Texture2D>(@"Portrait/Angels/Director_Portrait");
            SpAngelsPortrait[3] = Content.Load<Texture2D>(@"Portrait/Angels/Jordan_Vale_Portrait");
            SpAngelsPortrait[4] = Content.Load<Texture2D>(@"Portrait/Angels/EsDogPortrait");
            SpAngelsPortrait[5] = Content.Load<Texture2D>(@"Portrait/Angels/U-Bovinator Portrait");
            SpAngelsPortrait[6] = Content.Load<Texture2D>(@"Portrait/Angels/CosplayerPortrait");

            // Each main character array holds eight expressions in the same order: 0 default, 1
            // angry, 2 disgust, 3 fear, 4 happy, 5 laugh, 6 sad, 7 surprise. Because the order
            // matches across arrays, one expression index picks the same mood for any character;
            // for example, index 4 is Cu_Happy here and Dacre_Happy in SpDacrePortrait.
            SpCthulhuPortrait[0] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Default");
            SpCthulhuPortrait[1] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Angry");
            SpCthulhuPortrait[2] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Disgust");
            SpCthulhuPortrait[3] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Fear");
            SpCthulhuPortrait[4] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Happy");
            SpCthulhuPortrait[5] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Laugh");
            SpCthulhuPortrait[6] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Sad");
            SpCthulhuPortrait[7] = Content.Load<Texture2D>("Portrait/Cthulhu/Cu_Surprise");

            // The same eight-slot expression order as SpCthulhuPortrait applies here.
            SpDacrePortrait[0] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Default");
            SpDacrePortrait[1] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Angry");
            SpDacrePortrait[2] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Disgust");
            SpDacrePortrait[3] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Fear");
            SpDacrePortrait[4] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Happy");
            SpDacrePortrait[5] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Laugh");
            SpDacrePortrait[6] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Sad");
            SpDacrePortrait[7] = Content.Load<Texture2D>("Portrait/Dacre/Dacre_Surprise");

            // Ember keeps the shared expression order, indices 0 through 7.
            SpEmberPortrait[0] = Content.Load<Texture2D>("Portrait/Ember/Ember_Default");
            SpEmberPortrait[1] = Content.Load<Texture2D>("Portrait/Ember/Ember_Angry");
            SpEmberPortrait[2] = Content.Load<Texture2D>("Portrait/Ember/Ember_Disgust");
            SpEmberPortrait[3] = Content.Load<Texture2D>("Portrait/Ember/Ember_Fear");
            SpEmberPortrait[4] = Content.Load<Texture2D>("Portrait/Ember/Ember_Happy");
            SpEmberPortrait[5] = Content.Load<Texture2D>("Portrait/Ember/Ember_Laugh");
            SpEmberPortrait[6] = Content.Load<Texture2D>("Portrait/Ember/Ember_Sad");
            SpEmberPortrait[7] = Content.Load<Texture2D>("Portrait/Ember/Ember_Surprise");


            // October keeps the shared expression order, indices 0 through 7.
            SpOctoberPortrait[0] = Content.Load<Texture2D>("Portrait/October/October_Default");
            SpOctoberPortrait[1] = Content.Load<Texture2D>("Portrait/October/October_Angry");
            SpOctoberPortrait[2] = Content.Load<Texture2D>("Portrait/October/October_Disgust");
            SpOctoberPortrait[3] = Content.Load<Texture2D>("Portrait/October/October_Fear");
            SpOctoberPortrait[4] = Content.Load<Texture2D>("Portrait/October/October_Happy");
            SpOctoberPortrait[5] = Content.Load<Texture2D>("Portrait/October/October_Laugh");
            SpOctoberPortrait[6] = Content.Load<Texture2D>("Portrait/October/October_Sad");
            SpOctoberPortrait[7] = Content.Load<Texture2D>("Portrait/October/October_Surprise");


            // Paws keeps the shared expression order, indices 0 through 7.
            SpPawsPortrait[0] = Content.Load<Texture2D>("Portrait/Paws/Paws_Default");
            SpPawsPortrait[1] = Content.Load<Texture2D>("Portrait/Paws/Paws_Angry");
            SpPawsPortrait[2] = Content.Load<Texture2D>("Portrait/Paws/Paws_Disgust");
            SpPawsPortrait[3] = Content.Load<Texture2D>("Portrait/Paws/Paws_Fear");
            SpPawsPortrait[4] = Content.Load<Texture2D>("Portrait/Paws/Paws_Happy");
            SpPawsPortrait[5] = Content.Load<Texture2D>("Portrait/Paws/Paws_Laugh");
            SpPawsPortrait[6] = Content.Load<Texture2D>("Portrait/Paws/Paws_Sad");
            SpPawsPortrait[7] = Content.Load<Texture2D>("Portrait/Paws/Paws_Surprise");


            // The asset files here are named Sharp_ while the array is SpSharpePortrait; the
            // loader only needs the path to match the built asset, so these strings must stay as
            // they are.
            SpSharpePortrait[0] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Default");
            SpSharpePortrait[1] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Angry");
            SpSharpePortrait[2] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Disgust");
            SpSharpePortrait[3] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Fear");
            SpSharpePortrait[4] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Happy");
            SpSharpePortrait[5] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Laugh");
            SpSharpePortrait[6] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Sad");
            SpSharpePortrait[7] = Content.Load<Texture2D>("Portrait/Sharpe/Sharp_Surprise");
           
            // Umi keeps the shared expression order, indices 0 through 7.
            SpUmiPortrait[0] = Content.Load<Texture2D>("Portrait/Umi/Umi_Default");
            SpUmiPortrait[1] = Content.Load<Texture2D>("Portrait/Umi/Umi_Angry");
            SpUmiPortrait[2] = Content.Load<Texture2D>("Portrait/Umi/Umi_Disgust");
            SpUmiPortrait[3] = Content.Load<Texture2D>("Portrait/Umi/Umi_Fear");
            SpUmiPortrait[4] = Content.Load<Texture2D>("Portrait/Umi/Umi_Happy");
            SpUmiPortrait[5] = Content.Load<Texture2D>("Portrait/Umi/Umi_Laugh");
            SpUmiPortrait[6] = Content.Load<Texture2D>("Portrait/Umi/Umi_Sad");
            SpUmiPortrait[7] = Content.Load<Texture2D>("Portrait/Umi/Umi_Surprise");

            // Molly keeps the shared expression order, indices 0 through 7.
            SpMollyPortrait[0] = Content.Load<Texture2D>("Portrait/Molly/Molly_Default");
            SpMollyPortrait[1] = Content.Load<Texture2D>("Portrait/Molly/Molly_Angry");
            SpMollyPortrait[2] = Content.Load<Texture2D>("Portrait/Molly/Molly_Disgust");
            SpMollyPortrait[3] = Content.Load<Texture2D>("Portrait/Molly/Molly_Fear");
            SpMollyPortrait[4] = Content.Load<Texture2D>("Portrait/Molly/Molly_Happy");
            SpMollyPortrait[5] = Content.Load<Texture2D>("Portrait/Molly/Molly_Laugh");
            SpMollyPortrait[6] = Content.Load<Texture2D>("Portrait/Molly/Molly_Sad");
            SpMollyPortrait[7] = Content.Load<Texture2D>("Portrait/Molly/Molly_Surprise");


            // This array keeps the shared order even though the asset at index 1 is named Mad, not
            // Angry; it still fills the angry slot, so index 1 means the same mood here as in the
            // other portrait arrays.
            SpDarkUmiPortrait[0] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Default");
            SpDarkUmiPortrait[1] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Mad");
            SpDarkUmiPortrait[2] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Disgust");
            SpDarkUmiPortrait[3] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Fear");
            SpDarkUmiPortrait[4] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_happy");
            SpDarkUmiPortrait[5] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Laugh");
            SpDarkUmiPortrait[6] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Sad");
            SpDarkUmiPortrait[7] = Content.Load<Texture2D>("Portrait/Dark Umi/Silver_Umi_Surprise");

            // These asset names are lower-case after the underscore and sit in the Elonalina
            // folder, but the indices follow the shared eight-expression order.
            SpElonaPortrait[0] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_default");
            SpElonaPortrait[1] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_angry");
            SpElonaPortrait[2] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_disgust");
            SpElonaPortrait[3] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_fear");
            SpElonaPortrait[4] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_happy");
            SpElonaPortrait[5] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_laugh");
            SpElonaPortrait[6] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_sad");
            SpElonaPortrait[7] = Content.Load<Texture2D>("Portrait/Elonalina/Elona_surprise");
            
           
        }
        
    }
}
