/*
 * Holds the settings and results of one battle: rewards, the escape rule, enemy groups with their
 * locations, and a set of power and summon values. Reset returns every field to its starting state
 * and is run by the constructor, so a new Battle and a reset one match. RewardDesc turns a
 * power-up number into display text.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace Cthulhu_Saves_the_World
{
    class Battle
    {
        public bool completed;
        public int reward;
        public int gold;
        public int xp;
        public bool escapeable;
        public int enemycount;
        public int enemyspecial;
        public int enemyspecialpower;
        public int protector;
        
        public bool SirensCall;
        public bool KeepFighting;
        public int rainoffirepower;
        public int apocalypsepower;
        public int callkrakenpower;
        public int nukepower;
        public int combomasterpower;
        public int song;
        public int starthealpotions;
        public string[] groupname;
        public int[] groupsize;
        public int[,] grouplocations;
        public int callmawfish;
        public float callmysticflower;
        public int callangrybreeze;
        public int callwolves;
        public int callbats;
        public bool boo;
        public int[] startingMP = new int [4];
        public int[] tauntchances = new int[256];

        public Battle()
        {
            // Runs Reset so a fresh battle starts from the same values a reused one gets.
            Reset();
        }

        public void Reset()
        {
            callmawfish = 0;
            callmysticflower = 0;
            callangrybreeze = 0;
            callwolves = 0;
            callbats = 0;
            starthealpotions = 0;
            song = 0;
            SirensCall = false;
            KeepFighting = false;
            protector = 0;
            rainoffirepower = 0;
            apocalypsepower = 0;
            callkrakenpower = 0;
            nukepower = 0;
            combomasterpower = 0;
            enemyspecial = 0;
            enemyspecialpower = 0;
            enemycount = 0;
            // The three group arrays are replaced with new 12-slot ones rather than cleared, so
            // any reference kept to the old arrays no longer sees this battle's groups.
            groupname = new string[12];
            groupsize = new int[12];
            grouplocations = new int[12, 12];
            for (int i = 0; i < 12; i++)
            {
                groupname[i] = "";
                groupsize[i] = 0;
                for (int j = 0; j < 12; j++)
                {
                    grouplocations[i, j] = 99;
                } 
            }

            completed = false;
            reward = 0;
            gold = 0;
            xp = 0;
            // Escape is allowed by default, so a battle stays escapeable unless it is set
            // otherwise after Reset.
            escapeable = true;
            
            for (int i = 0; i < 128; i++)
            {
                tauntchances[i] = 0;
            }
            // Unlike the group arrays, startingMP keeps its array and is zeroed in place.
            for (int i = 0; i < 4; i++)
                startingMP[i] = 0;
        }

        /// <summary>
        /// Sets only xp and gold; the reward field is left as it is.
        /// </summary>
        public void SetReward(int xps, int moneys)
        {
            xp = xps;
            gold = moneys;
        }
        /// <summary>
        /// Maps a power-up number from 0 to 5 to its description; any other value leaves power
        /// empty, so 7, for example, returns just "Power-Up: ".
        /// </summary>
        public string RewardDesc(int x)
        {
            string power = "";
            switch (x)
            {
                case 0: power = "None"; break;
                case 1: power = "All enemies begin the battle stunned."; break;
                case 2: power = "Darkness attacks deal double damage."; break;
                case 3: power = "Recover all MP at the beggining of battle."; break;
                case 4: power = "All allies begin with +5 to Defense."; break;
                case 5: power = "Your regular attacks target all enemies."; break;
            }
            return ("Power-Up: " + power);
        }
    }
}
