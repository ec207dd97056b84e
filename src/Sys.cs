/*
 * Groups game-wide settings and counters into plain objects with public fields and no behavior
 * beyond their constructors. Epitaph pairs one score with a 40-slot integer table, and both start
 * at zero. InputModes exposes two integer codes as instance fields. Sys holds a flat set of fields
 * that any code with the instance reads and writes directly, and its constructor gives each field
 * its starting value. All of its arrays are allocated at fixed sizes, so callers must keep indexes
 * within 50, 15, 12, 4 or 3 as declared.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.Storage;
using System.Timers;

using Color = Microsoft.Xna.Framework.Color;

namespace Cthulhu_Saves_the_World
{
    class Epitaph
    {
        public int topscore;
        /// <summary>
        /// The length 40 is repeated as a literal loop bound in the constructor, so changing one
        /// without the other either leaves slots unset or throws IndexOutOfRangeException.
        /// </summary>
        public int[] achievements = new int[40];

        public Epitaph()
        {
            for (int i = 0; i < 40; i++)
            {
                achievements[i] = 0;
            }
            topscore = 0;
        }
    }

    /// <summary>
    /// These are ordinary mutable instance fields rather than constants, so reading them needs an
    /// instance such as the one Sys creates, and any holder could reassign them.
    /// </summary>
    class InputModes
    {
        public int CONTROLLER = 0;
        public int KEYBOARD = 1;
    }

    class Sys
    {
        /// <summary>
        /// Starts at 0, which is the same value InputModes assigns to CONTROLLER.
        /// </summary>
        public int lastcontrolmethod;
        public InputModes inputmode = new InputModes();
        public bool escaped = false;
        public bool bestiarysanity;
        public int whichcontrolcustomize;

        public int whichcustomizestep;
                
        public int CameraX;
        public int CameraY;
        public int CameraXMove;
        public int CameraYMove;

        public bool runistoggled;
        public bool CommentaryOn;
        public bool isPC;

        public int spritemode;

        public int testingmonster;
        public bool testmonsters;
        public int lastrand;
        public int[] testvalues = new int[3];

        public int whichchar;
        public int ascendingstatus;
        public int flyingheight;
        public int totalparty;
                
        public string[] tempstring = new string[3];
        public bool OnConveyer;

        public int wic;
        public int debugmode;
        public int monsterlimit;
        public int remainingMonsterSize;
        public int currentMonster;
                
        public bool isfullscreen;

        public bool compareequipment;
        public bool forceloadmap;
        public int cutsceneEndSong;
        public int tempfloor;
        /// <summary>
        /// Declared without an initializer and allocated with 15 slots in the constructor, so it is
        /// null until the constructor body reaches that allocation.
        /// </summary>
        public bool[] IsDoorOpen;
        public bool IsFlying;
        public int loadedmap;
        public int notloadedmap;

        public int battlesong;
        public bool widescreen;
        public int currentbattlebackground;
        public bool finishedloading;

        public int gameanimatecount;
        public int slowdown;
        public int XBackgroundScroll;
        public int YBackgroundScroll;

        public bool firstlevelup;

        public int fadescreen;
        public byte fadecolorvalue;

        public int dangerlevel;
        public bool npcblocking;
        public bool forcebattle;

        public int whichSave;
        public bool devicechosen;
        public int controller;
        public int fixmode;

        public int steps;
        public int stepsToBattle;
        public int whichreputation;
        public int reputationdisplay;
        public int version;
        public int gamemode;
        public int difficulty;

        public int newmap;
        public int newx;
        public int newy;

        public int shakex;
        public int shakey;
        public int VisualEffect;
        public int VisualEffectCount;

        public bool canMove;
        public bool counters;
        public bool pause;
        public int counterdamage;

        public int stopholding;
        public int levelupwho;

        /// <summary>
        /// The constructor's fill loop runs to 12, matching this length.
        /// </summary>
        public int[] validtarget = new int[12];

        public int[] potionuser = new int[4];
        /// <summary>
        /// tempXP and availableforparty share the length 50, and the constructor walks both with
        /// the bound 50.
        /// </summary>
        public int[] tempXP = new int[50];
        public bool[] availableforparty = new bool[50];
        /// <summary>
        /// Each of the four slots starts at 49, the last valid index of the 50-element arrays
        /// above.
        /// </summary>
        public int[] newparty = new int[4];

        public int potiontemploss;

        public string mode;
        public int modeint;
        public int round;
        public int combo;
        public int battle;
        public bool finishmessage;

        public string controlmode;

        public int animatestage;
        public int whichanimate;
        public int screenframe;

        public string scrolldirection;
        public int scrollstage;

        public int page;

        public int currentsong;
        public int newSong;

        public int currentmenu;

        public bool musicOn;

        public bool updatescreen;

        public bool holdUp;
        public bool holdDown;
        public bool holdLeft;
        public bool holdRight;
        public bool holdB;

        public int nextperson;
        public int cleanupstage;

        public int Yoverlayoffset;
        public int Xoverlayoffset;

        /// <summary>
        /// Sets every field explicitly, including numeric starting values that later logic compares
        /// against, so reordering is harmless but changing a value changes that starting state.
        /// </summary>
        public Sys()
        {
            lastcontrolmethod = 0;
            bestiarysanity = true;

            whichcontrolcustomize = 0;
            whichcustomizestep = 0;

            CameraX = 0;
            CameraY = 0;
            CameraXMove = 0;
            CameraYMove = 0;
            
            runistoggled = false;
            CommentaryOn = false;
            isPC = false;

            spritemode = 0;
            // 9999 is paired with testmonsters set to false at the start.
            testingmonster = 9999;
            testmonsters = false;
            lastrand = 0;
            testvalues[0] = 0;
            testvalues[1] = 0;
            testvalues[2] = 0;

            whichchar = 0;
            ascendingstatus = 0;
            flyingheight = 0;
            totalparty = 0;

            OnConveyer = false;
            wic = 0;
            debugmode = 0;

            // remainingMonsterSize starts equal to monsterlimit, both 10, so they hold the same
            // value until one changes.
            monsterlimit = 10;
            remainingMonsterSize = 10;
            currentMonster = 0;
            
            isfullscreen = false;

            compareequipment = false;

            forceloadmap = false;
            tempfloor = 0;
            // The allocation must come before the loop that fills IsDoorOpen, or that loop would
            // index a null array and throw NullReferenceException.
            IsDoorOpen = new bool[15];
            // Filling with empty strings means code that calls string members on these slots
            // before its first assignment won't throw on null.
            for (int i = 0; i < 3; i++)
                tempstring[i] = "";
            for (int i = 0; i < 50; i++)
                availableforparty[i] = true;
            // 49 matches the last index of availableforparty and tempXP, so these slots index
            // those arrays without going out of range.
            for (int i = 0; i < 4; i++)
                newparty[i] = 49;
            for (int i = 0; i < 15; i++)
                IsDoorOpen[i] = false;        
            IsFlying = false;

            // loadedmap and notloadedmap start at different values, 0 and 1.
            loadedmap = 0;
            notloadedmap = 1;

            battlesong = 0;
            widescreen = false;
            
            currentbattlebackground = 0;
            finishedloading = false;

            gameanimatecount = 0;
            slowdown = 0;
            XBackgroundScroll = 0;
            YBackgroundScroll = 0;

            firstlevelup = false;
            fadescreen = 0;
            dangerlevel = 0;
            npcblocking = false;
            forcebattle = false;

            whichSave = 0;
            devicechosen = true;
            fixmode = 0;
            
            steps = 0;
            // steps starts at 0 and stepsToBattle at 999, so the gap between them is 999 at the
            // start.
            stepsToBattle = 999;
            version = 4;
            gamemode = 1;
            difficulty = 1;

            shakex = 0;
            shakey = 0;
            VisualEffect = 0;
            VisualEffectCount = 0;

            canMove = true;
            counters = false;
            pause = false;
            counterdamage = 0;

            stopholding = 0;
            // 99 is greater than the largest index of any array declared in this class, 49.
            levelupwho = 99;
            for (int i = 0; i < 4; i++)
                potionuser[i] = 0;
            for (int i = 0; i < 50; i++)
                tempXP[i] = 0;

            potiontemploss = 0;

            modeint = 0;
            round = 0;
            combo = 0;
            battle = 0;
            finishmessage = true;

            animatestage = 0;
            whichanimate = 0;
            screenframe = 0;

            // 100 is likewise beyond every array index range declared in this class.
            controller = 100;

            // Like tempstring, both strings start empty rather than null, so comparisons and
            // member calls on them are valid from the outset.
            mode = "";
            controlmode = "";
            
            page = 0;
            currentsong = 0;
            newSong = 0;

            currentmenu = 0;

            musicOn = true;
            
            updatescreen = true;

            // Loop bound 12 matches the length of validtarget, so every slot starts at zero.
            for (int i = 0; i < 12; i++)
                validtarget[i] = 0;

            nextperson = 0;
            cleanupstage = 0;
            Yoverlayoffset = 0;
            Xoverlayoffset = 0;
        }
    }
}
