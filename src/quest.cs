/*
 * Groups location, map and coordinates with fixed-size chest, teleport, equipment and reputation
 * tables, a four-slot party, and counters. The constructor allocates the arrays and then runs
 * Reset, which refills them in place.
 */
namespace Cthulhu_Saves_the_World
{
    class quest
    {
        public string location;
        public int map;
        public int[] cordinates;
        public bool[] chest;
        public bool[] canTeleport = new bool[50];
        public int healthpotion;
        public int gold;
        public int[] reputation;
        public int[] equipmentWep;
        public int[] equipmentArm;
        public int story;
        public int score;
        public int[] party;
        public int floor;
        public int OneUp;
        public quest()
        {
            cordinates = new int[2];
            chest = new bool[300];
            equipmentWep = new int[100];
            equipmentArm = new int[100];
            reputation = new int[100];
            party = new int[4];
            Reset();
        }
        /// <summary>
        /// Overwrites the existing arrays rather than replacing them, so outside references to them
        /// stay valid. Each loop bound matches its array's allocated size.
        /// </summary>
        public void Reset()
        {
            int i;


            for (i = 0; i<50;i++)
            {
                canTeleport[i] = false;
            }
            OneUp = 0;
            floor = 0;
            score = 0;
            story = 0;
            for (i=0;i<300;i++)
            {
                chest[i] = false;
            }
            for (i = 0; i < 100; i++)
            {
                // Every reputation entry starts at 999, not 0.
                reputation[i] = 999;
            }
            for (i = 0; i < 100; i++)
            {
                equipmentWep[i] = 0;
            }
            for (i = 0; i < 100; i++)
            {
                equipmentArm[i] = 0;
            }
            // Party slots start as {0, 1, 2, 3}.
            for (i = 0; i < 4; i++)
            {
                party[i] = i;
            }
            gold = 0;
            map = 0;
            cordinates[0] = 0;
            cordinates[1] = 0;
            healthpotion = 0;
        }
    }
}
