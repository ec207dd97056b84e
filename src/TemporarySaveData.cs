/*
 * Holds a snapshot of game progress and of twenty characters' levels, stats, equipment and skills
 * as plain public fields, with every array allocated at a fixed size when the object is created.
 * The constructor calls Reset, which sets counters to 0, flags to false, names to empty strings
 * and the per-element boost values to 1. Reset also fills the party slots with 49 and sets
 * version, difficulty and gamemode to 1. Nothing here checks indices, so an index past an array's
 * size throws IndexOutOfRangeException.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace Cthulhu_Saves_the_World
{
    class TemporarySaveData
    {
        #region variables

        public bool exists;
        public int version;
        public int newmap;
        public int newx;
        public int newy;

        public int story;
        
        public int difficulty;
        public int gamemode;

        public int healthpotion;
        public int gold;

        /// <summary>
        /// One flag for each chest index 0-299, all false after Reset.
        /// </summary>
        public bool[] chest = new bool[300];

        public int score = 0;

        public int[] reputation = new int[100];
        public int[] equipmentWep = new int[100];
        public int[] equipmentArm = new int[100];

        //party
        public int[] LV = new int[20];
        public int[] XP = new int[20];
        public int[] NextLevel = new int[20];
        public int[] Str = new int[20];
        public int[] Mag = new int[20];
        public int[] Agi = new int[20];
        public int[] Vit = new int[20];
        public int[] Will = new int[20];
        public int[] HP = new int[20];
        public int[] MaxHP = new int[20];
        public int[] MP = new int[20];
        public int[] MaxMP = new int[20];
        public int[] Hits = new int[20];
        public int[] WeaponNumber = new int[20];
        public int[] ArmorNumber = new int[20];
        public int[] tauntlevel = new int[20];

        /// <summary>
        /// MPVictory starts at 0, while the boost arrays below start at 1 in Reset; all of them are
        /// indexed by character like the int arrays above.
        /// </summary>
        public double[] MPVictory = new double[20];

        public double[] FireBoost = new double[20];
        public double[] AquaBoost = new double[20];
        public double[] ElecBoost = new double[20];
        public double[] EarthBoost = new double[20];
        public double[] WindBoost = new double[20];
        public double[] DarkBoost = new double[20];
        public double[] LightBoost = new double[20];
        public double[] PoisBoost = new double[20];
        public double[] HealBoost = new double[20];
        
        public int floor = 0;
        public bool IsFlying = false;

        public int OneUp = 0;

        /// <summary>
        /// Eight slots, all set to 49 by Reset.
        /// </summary>
        public int[] party = new int[8];
        /// <summary>
        /// Each skill table has 20 rows, one for each index of the per-character arrays, and 50
        /// columns. Reset zeroes the effect tables and empties the matching name tables.
        /// </summary>
        public int[,] TechEffect = new int[20, 50];
        public int[,] SpellEffect = new int[20, 50];
        public int[,] UniteEffect = new int[20, 50];
        public int[,] Passive = new int[20, 50];

        public string[] name = new string[20];
        public string[] WeaponName = new string[20];
        public string[] ArmorName = new string[20];
        public string[,] TechName = new string[20, 50];
        public string[,] SpellName = new string[20, 50];
        public string[,] UniteName = new string[20, 50];
        /// <summary>
        /// Fifty flags, all false after Reset, sized separately from the 20-entry character arrays.
        /// </summary>
        public bool[] canTeleport = new bool[50];

        public bool[] IsInParty = new bool[20];
        #endregion
        //object initializer
        public TemporarySaveData()
        {
            // Without this call, party would hold zeros and the boost arrays 0 instead of 1, since
            // new array elements start at their default values.
            Reset();
        }
        public void Reset()
        {
            for (int a = 0; a < 8; a++)
            {
                party[a] = 49;
            }
            for (int a = 0; a < 50; a++)
            {
                this.canTeleport[a] = false;
            }
            OneUp = 0;
            floor = 0;
            IsFlying = false;
            difficulty = 1;
            this.exists = false;
            for (int a = 0; a < 20; a++)
            {
                LV[a] = 0;
            }
            score = 0;
            this.version = 1;
            this.newmap = 0;
            this.newx = 0;
            this.newy = 0;
            this.story = 0;
            this.difficulty = 1;
            this.gamemode = 1;
            this.healthpotion = 0;
            this.gold = 0;
            for (int a = 0; a < 300; a++)
            {
                this.chest[a] = false;
            }
            for (int a = 0; a < 100; a++)
            {
                this.reputation[a] = 0;
            }
            for (int a = 0; a < 50; a++)
            {
                this.equipmentWep[a] = 0;
            }
            for (int a = 0; a < 45; a++)
            {
                this.equipmentArm[a] = 0;
            }

            // Inside this loop, the local party counts from 0 to 19 and hides the party field;
            // every line in the loop uses it as the character index.
            for (int party = 0; party < 20; party++)
            {
                AquaBoost[party] = 1;
                ElecBoost[party] = 1;
                EarthBoost[party] = 1;
                WindBoost[party] = 1;
                DarkBoost[party] = 1;
                LightBoost[party] = 1;
                PoisBoost[party] = 1;
                HealBoost[party] = 1;
                IsInParty[party] = false;
                FireBoost[party] = 1;
                MPVictory[party] = 0;
                tauntlevel[party] = 0;
                LV[party] = 0;
                this.XP[party] = 0;
                this.NextLevel[party] = 0;
                this.Str[party] = 0;
                this.Mag[party] = 0;
                this.Agi[party] = 0;
                this.Vit[party] = 0;
                this.Will[party] = 0;
                this.HP[party] = 0;
                this.MaxHP[party] = 0;
                this.MP[party] = 0;
                this.MaxMP[party] = 0;
                this.Hits[party] = 0;
                this.WeaponNumber[party] = 0;
                this.ArmorNumber[party] = 0;
                for (int i = 0; i < 50; i++)
                {
                    this.TechEffect[party, i] = 0;
                    this.SpellEffect[party, i] = 0;
                    this.UniteEffect[party, i] = 0;
                    this.Passive[party, i] = 0;
                }
                this.name[party] = "";
                this.WeaponName[party] = "";
                this.ArmorName[party] = "";
                for (int i = 0; i < 50; i++)
                {
                    this.TechName[party, i] = "";
                    this.SpellName[party, i] = "";
                    this.UniteName[party, i] = "";
                }
                
                score = 0;
            }
        }
    }
}
