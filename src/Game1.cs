/*
 * Declares the shared state of the Game1 partial class and sets up the graphics device. Its fields
 * hold the loaded art, fonts, sounds and songs, plus the game objects that the other Game1 files
 * read and change: menus, characters, monsters, attacks, map actors, quest and system flags. The
 * constructor hooks graphics_PreparingDeviceSettings. That handler asks for a storage device to
 * load settings, then picks the back buffer size from the adapter's display modes and
 * MySettings.screenwidth. Initialize creates four extra content managers before handing over to
 * the base startup.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        private const string fileName1 = "Test1.xml";

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// ContentManager.Unload frees everything a single manager loaded, so keeping these groups
        /// in separate managers lets each be released without touching the others.
        /// </summary>
        ContentManager loadMapsA, loadMapsB, loadCutscenes, loadBattleBG;

        public Texture2D[] SpCharacters = new Texture2D[1];
        public Texture2D[] SpBackground = new Texture2D[6];
        public Texture2D[] SpForegroundMap = new Texture2D[4];
        public Texture2D[] SpGroundObjectsMap = new Texture2D[3];
        public Texture2D[] SpOverlay = new Texture2D[7];
        public Texture2D[] SpCutscenes = new Texture2D[20];
        /// <summary>
        /// DrawMenu reads indices up to 19 for title-screen art and the title cursor.
        /// </summary>
        public Texture2D[] SpTitleMenu = new Texture2D[20];
        public Texture2D[] SpEffects = new Texture2D[7];
        /// <summary>
        /// LetsStatus uses frame 0 for DEM and frame 1 for SARA.
        /// </summary>
        public Texture2D[] SpAngelsPortrait = new Texture2D[7];
        public Texture2D[] SpCthulhuPortrait = new Texture2D[8];
        public Texture2D[] SpDacrePortrait = new Texture2D[8];
        public Texture2D[] SpEmberPortrait = new Texture2D[8];
        public Texture2D[] SpOctoberPortrait = new Texture2D[8];
        public Texture2D[] SpPawsPortrait = new Texture2D[8];
        public Texture2D[] SpSharpePortrait = new Texture2D[8];
        public Texture2D[] SpUmiPortrait = new Texture2D[8];
        public Texture2D[] SpDarkUmiPortrait = new Texture2D[8];
        public Texture2D[] SpElonaPortrait = new Texture2D[8];
        public Texture2D[] SpMollyPortrait = new Texture2D[8];
        public Texture2D[] SpNPCPortrait = new Texture2D[31];
        public Texture2D[] SpBromide = new Texture2D[12];
        /// <summary>
        /// Indexed by a menu's iconsheet in DrawMenu; the value 999 skips icon drawing entirely.
        /// </summary>
        public Texture2D[] SpIcons = new Texture2D[2];

        public Texture2D SpBoxArt,
        SpCurrentMapA, SpCurrentMapB, SpBattleBackground, SpTalk, SpName,
            SpDemP1, SpErikP1, SpSaraP1, SpLitaP1, 
            SpQuickStats, SpMenu4, SpMenu5, 
            SpLongMenu5, SpArrow,
            SpMonsterNormalSane, SpMonsterNormalInsane, SpMonsterSmallSane, SpMonsterSmallInsane, 
            SpMonsterLargeSane, SpMonsterLargeInsane, SpMonsterHugeSane, SpMonsterHugeInsane,
            SpMonsterNormalShadow, SpMonsterSmallShadow, SpShadowNormal, 
            SpShadowSmall, SpShadowBoss, SpShadowBigBoss, SpBromideBackground, 
            SpScrollbar, SpScrollbarUp, SpScrollbarDown, SpScrollbarDiamond,
            SpDescription, SpDefeat, SpVictory,SpLevelUp, SpXLMenu5, 
            SpSlotSave, SpSlotLoad,SpBattlesLeft, SpBelowBattlesLeft,
            SpLoading1, SpLoading2, 
            SpCredits, SpEpitaph,
            SpStatusBox, SpStatusBoxDivider, SpStatusBoxPictureBoundary, 
            SpBelowGold, 
            SpNameLong,
            SpIntroCut, SpEndingCut, SpButtonScreen, SpMelbenix, SpLongTitle, SpTextContinueArrow, 
            SpTargetA, SpTargetB,
            SpWhitePixel, SpBlackPixel, SpGrayGradiant, SpBlueGradiant,
            SpTenta1, SpTenta2;

        Microsoft.Xna.Framework.Media.Video video;
        Microsoft.Xna.Framework.Media.VideoPlayer player;
        Texture2D videoTexture;

        GamePadState previousGamePadState;
        GamePadState currentState;

        private SpriteFont font, SDTVfont, GermanFont, redfont, greenfont;
        private Color dangerColor;
        private Color battleTextColor;
        private Color fadingColor;
        private Color dangerBoxColor;

        public float timer = 0f;
        private float interval = 15f;

        /// <summary>
        /// White at alpha 100 of 255, giving a partly see-through tint.
        /// </summary>
        private Color transparentColor = new Color(255, 255, 255, 100);

        string myButton;

        KeyboardState OldKeyboard, NewKeyboard;

        Data myData = new Data();
        Data loadData = new Data();

        GameServiceContainer GameService = new GameServiceContainer();

        SoundEffect SoAttack, SoHeal, SoTech, SoSpell, SoStairsUp, SoStairsDown,
            SoBuyStuff, SoEquipStuff, SoOpenChest, SoSaveJingle, SoEnemyDying;

        TemporarySaveData[] myTempSave = new TemporarySaveData[5];

        Cutscene myCutscene = new Cutscene();
        TextBox myTextBox = new TextBox();
        Obstructions myObstruction = new Obstructions();

        /// <summary>
        /// DrawMenu and LetsStatus index this by mySys.currentmenu.
        /// </summary>
        Menu[] myMenu = new Menu[20];

        /// <summary>
        /// DeterminePassiveNames walks all 50 entries; LetsStatus maps named characters to slots
        /// 0–11.
        /// </summary>
        Character[] myChar = new Character[50];

        Character fakeChar = new Character();

        Monster[] myMonster = new Monster[12];

        Monster TestMonster = new Monster();

        Battle myBattle = new Battle();
        Sys mySys = new Sys();
        quest myQuest = new quest();

        /// <summary>
        /// Slot 16 is used as a scratch lookup by DeterminePassiveNames.
        /// </summary>
        Attack[] myAttack = new Attack[17];

        Attack backupAttack = new Attack();

        Microsoft.Xna.Framework.Media.Song[] mySong = new Microsoft.Xna.Framework.Media.Song[26];

        Dungeon1 myDungeon = new Dungeon1();

        /// <summary>
        /// SwitchFloorsParty treats entry 0 as the leader and 1–3 as followers.
        /// </summary>
        Living[] myLiving = new Living[50];

        Epitaph myEpitaph = new Epitaph();
        Epitaph myTempEpitaph = new Epitaph();

        string[] descline = new string[5];

        SpecialEffect mySpecial = new SpecialEffect();

        Credits[] MyCredits = new Credits[160];

        bool playerMusic = false;

        Random rand = new Random();

        bool UseCustomControls = false;
        bool UseCustomXControls = false;

        Settings MySettings = new Settings();
        Settings TempSettings = new Settings();

        int justStarting = 0;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            // The handler must be attached here, before the GraphicsDeviceManager builds the
            // device during startup.
            graphics.PreparingDeviceSettings += new EventHandler<PreparingDeviceSettingsEventArgs>(graphics_PreparingDeviceSettings);


        }

        void graphics_PreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs e)
        {

            //LOAD SETTINGS
            try
            {
                Object state = "GetDevice for Player One";

                // BeginShowSelector returns before its LoadSettings callback runs, so the settings
                // read below may not come from that load yet. An exception resets MySettings
                // instead.
                StorageDevice.BeginShowSelector(LoadSettings, state);

            }
            catch
            {
                MySettings.Reset();
            }

            // Checks every supported display mode; a 1280×720 mode sets that windowed size and
            // turns widescreen on.
            foreach (Microsoft.Xna.Framework.Graphics.DisplayMode mode in
                Microsoft.Xna.Framework.Graphics.GraphicsAdapter.DefaultAdapter.SupportedDisplayModes)
            {
                if (mode.Width == 1280 && mode.Height == 720)
                {
                    e.GraphicsDeviceInformation.PresentationParameters.BackBufferFormat = mode.Format;
                    e.GraphicsDeviceInformation.PresentationParameters.BackBufferHeight = mode.Height;
                    e.GraphicsDeviceInformation.PresentationParameters.BackBufferWidth = mode.Width;
                    e.GraphicsDeviceInformation.PresentationParameters.IsFullScreen = false;
                    mySys.widescreen = true;
                }
                // This switch runs once per mode, and later passes overwrite earlier ones, so for
                // 9999 the back buffer ends at the last listed mode's size.
                switch (MySettings.screenwidth)
                {
                    // The 1280 and 640 settings give fixed windowed 16:9 sizes, whatever mode is
                    // being checked.
                    case 1280:  //Widescreen
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferHeight = 720;
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferWidth = 1280;
                        e.GraphicsDeviceInformation.PresentationParameters.IsFullScreen = false;
                        break;
                    case 640:   //Widescreen
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferHeight = 360;
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferWidth = 640;
                        e.GraphicsDeviceInformation.PresentationParameters.IsFullScreen = false;
                        break;
                    // Sets the preferred buffer size, turns multisampling off, hides the mouse and
                    // marks mySys.isfullscreen.
                    case 9999:  //FULLSCREEN!
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferFormat = mode.Format;
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferHeight = mode.Height;
                        e.GraphicsDeviceInformation.PresentationParameters.BackBufferWidth = mode.Width;
                        graphics.PreferredBackBufferWidth = mode.Width;
                        graphics.PreferredBackBufferHeight = mode.Height;
                        graphics.PreferMultiSampling = false;
                        base.IsMouseVisible = false;
                        mySys.isfullscreen = true;
                        break;
                    default:
                        break;
                }
                // Set on every pass, so widescreen ends up true whenever the adapter lists any
                // mode.
                mySys.widescreen = true;
                e.GraphicsDeviceInformation.PresentationParameters.MultiSampleCount = 0;
            }
        }
        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // All four share the game's Services and the same root folder as Content.
            loadMapsA = new ContentManager(Services, "Content");
            loadMapsB = new ContentManager(Services, "Content");
            loadCutscenes = new ContentManager(Services, "Content");
            loadBattleBG = new ContentManager(Services, "Content");

            // The base call initializes components and then calls LoadContent.
            base.Initialize();
        }
    }
}
