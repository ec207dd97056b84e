/*
 * Keeps a list of up to 100 choices, each with an icon slot and an id slot, and a cursor over that
 * list. UpDown or UpDownInt loads the list and puts the cursor on the first entry. MoveUp and
 * MoveDown then shift topChoice, the first entry in view, and current, the row within the view.
 * myChoice adds those two numbers to get the selected index.
 */
using System;

namespace Cthulhu_Saves_the_World
{
    class Menu
    {
        public int x1;
        public int y1;
        /// <summary>
        /// MoveUp and MoveDown keep this between 0 and 4.
        /// </summary>
        public int current;
        public int topChoice;
        public int bottomChoice;
        public int iconsheet = 999;
        public string[] choices = new string[100];
        public int[] icons = new int[100];
        public int[] choiceids = new int[100];

        public Menu()
        {
            Reset();
        }

        // the text of the highlighted choice
        public string myChoice
        {
            get { return choices[current + topChoice]; }
        }

        public void Reset()
        {
            for (int i = 0; i < 100; i++)
            {
                choices[i] = "";
                icons[i] = 0;
                choiceids[i] = 0;
            }
            current = 0;
            topChoice = 0;
            bottomChoice = 0;
            iconsheet = 999;
        }

        public void SetXY(int x, int y)
        {
            x1 = x;
            y1 = y;
        }

        public void UpDown(params string[] items)
        {
            for (int i = 0; i < 100; i++)
            {
                if (i < items.Length)
                    choices[i] = items[i];
                else
                    choices[i] = "";
            }
            current = 0;
            topChoice = 0;
            bottomChoice = items.Length - 1;
        }

        // level-up choices: the names of the abilities, their ids kept in choiceids
        public void UpDownInt(params int[] abilities)
        {
            Attack temp = new Attack();
            string[] names = new string[abilities.Length];
            for (int i = 0; i < abilities.Length; i++)
            {
                // Only the ability id matters here; the other arguments are zeros and an empty
                // string, and only the name is read back.
                temp.SetUp(abilities[i], 0, 0, "", 0, 0, 0);
                names[i] = temp.name;
            }
            UpDown(names);
            for (int i = 0; i < abilities.Length; i++)
            {
                choiceids[i] = abilities[i];
            }
        }

        public void Big()
        {
        }

        public void ExtraBig()
        {
        }

        // up and down move the cursor; five rows are shown, the list scrolls past them
        public void MoveUp()
        {
            if (current > 0)
                current--;
            else if (topChoice > 0)
                topChoice--;
            else
            {
                // Wraps from the first entry to the last. With eight entries (bottomChoice 7),
                // topChoice becomes 3 and current 4, so the last entry sits on the bottom row.
                // With three entries, topChoice stays 0 and current becomes 2.
                topChoice = Math.Max(0, bottomChoice - 4);
                current = bottomChoice - topChoice;
            }
        }

        public void MoveDown()
        {
            // On the last entry the cursor wraps to the top. Otherwise it moves down one row until
            // row 4, and after that the window scrolls by one entry instead.
            if (current + topChoice >= bottomChoice)
            {
                current = 0;
                topChoice = 0;
            }
            else if (current < 4)
                current++;
            else
                topChoice++;
        }
    }
}
