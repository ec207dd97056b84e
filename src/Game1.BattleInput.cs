/*
 * Runs a turn-based battle through mySys.modeint: BattleInput reads Confirm and Cancel and hands
 * each mode to its step. Each round, StartCommands, CommandMenu, CommandInput, ChooseTarget and
 * NextMember walk the living members through menus numbered slot * 4 + level, storing what each
 * picked in battlechoice and battletarget. RunRound then sorts every actor by agility into
 * battleorder, and NextAction gives each one in turn to PartyAction or MonsterAction, pausing in
 * mode 2 for a Confirm. Each action ends with CheckBattleOver. NextLevelUp raises members one
 * level at a time, and LearnAbility applies the option chosen, before EndBattle returns to the
 * map; in mode 9 a defeat is either retried with a 1-Up or ends on the title screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // a round: what each party slot chose (an ability id, 0 none, -1 a potion) and on whom,
        // and everyone in order of agility (0-3 party slots, 4-15 monsters)
        int[] battlechoice = new int[4];
        /// <summary>
        /// battletarget holds a monster index for single-enemy attacks, a group index for group
        /// attacks, or a party slot for ally attacks, whichever id ChooseTarget's list put in the
        /// menu.
        /// </summary>
        int[] battletarget = new int[4];
        int[] battleorder = new int[16];
        /// <summary>
        /// battleactors counts the entries of battleorder that RunRound filled, and battlestep is
        /// the next one for NextAction to try; both are rebuilt every round.
        /// </summary>
        int battleactors = 0;
        int battlestep = 0;

        /// <summary>
        /// The highlighted choice is read once as current + topChoice, so a scrolled list still
        /// gives the right entry; mode values not listed in the switch do nothing here.
        /// </summary>
        public void BattleInput()
        {
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            switch (mySys.modeint)
            {
                case 0:
                    // With round at 0 the first call sets the battle up and shows the approach
                    // text, and only the next Confirm opens the first member's commands, so the
                    // text stays until it is read.
                    if (mySys.round == 0)
                    {
                        ResetBattleStuff();
                        BattleStartText();
                        mySys.combo = 0;
                        mySys.escaped = false;
                        mySys.round = 1;
                    }
                    else if (CheckControl("Confirm", false))
                    {
                        StartCommands();
                    }
                    break;
                case 1:
                    CommandInput(choice);
                    break;
                case 2:
                    if (CheckControl("Confirm", false))
                        NextAction();
                    break;
                // Mode 6 follows a successful Run, so the escaped flag set there keeps EndBattle
                // from counting the battle.
                case 6:
                    if (CheckControl("Confirm", false))
                        EndBattle();
                    break;
                case 7:
                    if (CheckControl("Confirm", false))
                        NextLevelUp();
                    break;
                case 11:
                    if (CheckControl("Confirm", false))
                    {
                        // After the level-up text, menu 16 is filled with this level's options;
                        // stat boosts, ids 6001 to 6107, get a label that StatsName builds from
                        // the numbers they raise.
                        mySys.currentmenu = 16;
                        myMenu[16].Reset();
                        myMenu[16].SetXY(252, 450);
                        SetLVUpOptions(mySys.levelupwho, myChar[mySys.levelupwho].LV);
                        for (int i = 0; i <= myMenu[16].bottomChoice; i++)
                        {
                            if (myMenu[16].choiceids[i] >= 6001 && myMenu[16].choiceids[i] <= 6107)
                                myMenu[16].choices[i] = StatsName(myMenu[16].choiceids[i]);
                        }
                        // A blank first entry means no option was offered for this level, so the
                        // next level-up follows at once.
                        if (myMenu[16].choices[0] == "")
                            NextLevelUp();
                        else
                        {
                            mySys.modeint = 12;
                            BattleDescription();
                        }
                    }
                    break;
                case 12:
                    if (MenuCursor())
                        BattleDescription();
                    if (CheckControl("Confirm", false))
                    {
                        // choice comes from menu 16 here, because mode 12 is only entered with
                        // currentmenu set to 16; NextLevelUp then scans again, so a member with
                        // more than one level in hand levels again.
                        LearnAbility(mySys.levelupwho, myMenu[16].choiceids[choice]);
                        NextLevelUp();
                    }
                    break;
                case 9:
                    if (CheckControl("Confirm", false))
                    {
                        // With a 1-Up left the same battle is retried; otherwise the epitaph is
                        // worked out and a storage selector is started with CreateEpitaph as its
                        // callback, while the game goes back to the title and its song at once
                        // without waiting for the selector.
                        if (myQuest.OneUp > 0)
                        {
                            RetryBattle();
                        }
                        else
                        {
                            DetermineEpitaphs();
                            StorageDevice.BeginShowSelector(CreateEpitaph, "GetDevice for Player One");
                            mySys.currentmenu = 0;
                            mySys.mode = "Title";
                            mySys.modeint = 0;
                            mySys.newSong = 9;
                        }
                    }
                    break;
            }
        }

        // the monsters approach, as RetryBattle tells it; the Curse Sword makes them insane
        public void BattleStartText()
        {
            // Only monsters 0 to 9 are announced, one line each with their A text, filling the
            // array from the front so the blank entries stay at the end.
            string[] beginText = { "", "", "", "", "", "", "", "", "", "", "", "" };
            int howmany = 0;
            for (int a = 0; a < 10; a++)
            {
                if (myMonster[a].name != "")
                    beginText[howmany++] = myMonster[a].A + " approaches!";
            }
            // Each party slot whose character wields the Curse Sword, weapon number 13, adds a
            // line, since the next entry is always still blank when checked; every named monster,
            // living or not, has its sanity cleared before DetermineInsanityNumber runs.
            for (int a = 0; a < 4; a++)
            {
                if (myChar[myQuest.party[a]].WeaponNumber == 13 && beginText[howmany] == "")
                {
                    beginText[howmany++] = "The Curse Sword glows eerily. All enemies are insane!";
                    for (int m = 0; m < 12; m++)
                    {
                        if (myMonster[m].name != "") myMonster[m].sanity = false;
                    }
                    DetermineInsanityNumber();
                }
            }
            myTextBox.Change("", beginText);
            FitBoxReal();
        }

        /// <summary>
        /// Takes a party slot from 0 to 3, not a character index; a slot holding 49, a blank name
        /// or HP of 0 or less counts as down, so fallen members are skipped in menus, turn order
        /// and rewards.
        /// </summary>
        public bool MemberAlive(int slot)
        {
            return myQuest.party[slot] != 49 && myChar[myQuest.party[slot]].name != "" && myChar[myQuest.party[slot]].HP > 0;
        }

        /// <summary>
        /// Unused monster slots have a blank name, so both checks are needed; a monster at HP 0 or
        /// below stays in its slot but no longer acts or is targeted.
        /// </summary>
        public bool MonsterAlive(int m)
        {
            return myMonster[m].name != "" && myMonster[m].HP > 0;
        }

        public void StartCommands()
        {
            // Choices are cleared so a member who fell since last round keeps no old action;
            // RunRound skips any slot left at 0.
            for (int s = 0; s < 4; s++)
            {
                battlechoice[s] = 0;
                battletarget[s] = 0;
            }
            int first = 0;
            // The first living slot gets the first menu: with slots 0 and 1 down, slot 2's menu
            // opens.
            while (first < 4 && !MemberAlive(first))
                first++;
            CommandMenu(first);
        }

        // level 0 of a member's menus: Attack, techniques, spells, Unite, potions while any are left, Run
        public void CommandMenu(int slot)
        {
            // Each slot owns four menus, slot * 4 + level, so slot 2's command list is menu 8 and
            // its ability list is menu 9; CommandInput decodes both numbers back from currentmenu.
            Character c = myChar[myQuest.party[slot]];
            mySys.currentmenu = slot * 4;
            myMenu[mySys.currentmenu].Reset();
            string[] items = { "", "", "", "", "", "" };
            int n = 0;
            items[n++] = "Attack";
            // Only entry 0 is tested, which works because LearnAbility fills these lists from the
            // first empty entry and keeps them packed; a member with spells but no techniques or
            // Unite, once potions are out, sees Attack, Spells and Run, with bottomChoice 2.
            if (c.TechEffect[0] != 0) items[n++] = "Techniques";
            if (c.SpellEffect[0] != 0) items[n++] = "Spells";
            if (c.UniteEffect[0] != 0) items[n++] = "Unite";
            // Potion is offered whenever the shared stock is above 0, so two members can both pick
            // it with one potion left, and PartyAction then tells the second there are none.
            if (myQuest.healthpotion > 0) items[n++] = "Potion";
            items[n++] = "Run";
            myMenu[mySys.currentmenu].UpDown(items);
            myMenu[mySys.currentmenu].bottomChoice = n - 1;
            myMenu[mySys.currentmenu].SetXY(252, 450);
            mySys.modeint = 1;
            BattleDescription();
        }

        // a list of abilities (level 1), of allies (level 2) or of enemies or groups (level 3)
        public void BattleList(int slot, int level, string[] names, int[] ids, int count)
        {
            // modeint stays 1, so CommandInput keeps handling the list; with a count of 0,
            // bottomChoice becomes -1.
            mySys.currentmenu = slot * 4 + level;
            myMenu[mySys.currentmenu].Reset();
            for (int i = 0; i < count; i++)
            {
                myMenu[mySys.currentmenu].choices[i] = names[i];
                myMenu[mySys.currentmenu].choiceids[i] = ids[i];
            }
            myMenu[mySys.currentmenu].bottomChoice = count - 1;
            myMenu[mySys.currentmenu].SetXY(252, 450);
            BattleDescription();
        }

        public void CommandInput(int choice)
        {
            // Decoding currentmenu: menu 11 gives slot 2 and level 3, that member's enemy list.
            int slot = mySys.currentmenu / 4;
            int level = mySys.currentmenu % 4;
            int person = myQuest.party[slot];
            Menu menu = myMenu[mySys.currentmenu];
            if (MenuCursor())
                BattleDescription();
            if (CheckControl("Confirm", false))
            {
                string[] names = new string[50];
                int[] ids = new int[50];
                int n = 0;
                if (level == 0)
                {
                    switch (menu.choices[choice])
                    {
                        case "Attack":
                            battlechoice[slot] = 1;
                            ChooseTarget(slot);
                            break;
                        case "Techniques":
                        case "Spells":
                        case "Unite":
                            // One pass serves all three lists, with the chosen label deciding
                            // which arrays are read; Unite entries also need the teammate in
                            // UniteTeamMate, read as a party slot, to be alive. If nothing
                            // qualifies, no list opens and the command menu stays.
                            for (int i = 0; i < 50; i++)
                            {
                                if (menu.choices[choice] == "Techniques" && myChar[person].TechEffect[i] != 0)
                                {
                                    names[n] = myChar[person].TechName[i];
                                    ids[n++] = myChar[person].TechEffect[i];
                                }
                                if (menu.choices[choice] == "Spells" && myChar[person].SpellEffect[i] != 0)
                                {
                                    names[n] = myChar[person].SpellName[i];
                                    ids[n++] = myChar[person].SpellEffect[i];
                                }
                                if (menu.choices[choice] == "Unite" && myChar[person].UniteEffect[i] != 0 && MemberAlive(myChar[person].UniteTeamMate[i]))
                                {
                                    names[n] = myChar[person].UniteName[i];
                                    ids[n++] = myChar[person].UniteEffect[i];
                                }
                            }
                            if (n > 0)
                                BattleList(slot, 1, names, ids, n);
                            break;
                        case "Potion":
                            // -1 marks a potion; it needs no target and is only spent when
                            // PartyAction runs.
                            battlechoice[slot] = -1;
                            NextMember(slot);
                            break;
                        case "Run":
                            // Escape happens at once, before anyone acts, and mode 6 makes the
                            // next Confirm end the battle; in a battle that can't be escaped the
                            // menu stays open with a notice.
                            if (myBattle.escapeable)
                            {
                                mySys.escaped = true;
                                myTextBox.Change("", "The party escapes!");
                                FitBoxReal();
                                mySys.modeint = 6;
                            }
                            else
                            {
                                SetDescription("Run", "Can't escape!");
                            }
                            break;
                    }
                }
                else if (level == 1)
                {
                    // The ability is loaded only to read its MP cost from myAttack[slot]; with too
                    // little MP the list stays open and nothing is stored, and the MP itself is
                    // spent later in PartyAction.
                    SetAttack(person, menu.choiceids[choice], 0);
                    if (myChar[person].MP < myAttack[slot].MPCost)
                    {
                        SetDescription(myAttack[slot].name, "Not enough MP!");
                    }
                    else
                    {
                        battlechoice[slot] = menu.choiceids[choice];
                        ChooseTarget(slot);
                    }
                }
                else
                {
                    // The id is what ChooseTarget stored: a monster index, a group index or a
                    // party slot.
                    battletarget[slot] = menu.choiceids[choice];
                    NextMember(slot);
                }
            }
            else if (CheckControl("Cancel", false))
            {
                // Cancel from a target list returns to where the attack came from: a plain attack,
                // choice 1, goes back to the command menu, and an ability goes back to its list
                // menu, which still holds its entries.
                if (level == 3 || level == 2)
                {
                    if (battlechoice[slot] == 1)
                        CommandMenu(slot);
                    else
                        mySys.currentmenu = slot * 4 + 1;
                }
                else if (level == 1)
                {
                    mySys.currentmenu = slot * 4;
                }
                else
                {
                    // At the command menu, Cancel steps back to the previous living member, whose
                    // old choice is kept until it is chosen again; at the first living member
                    // nothing else happens.
                    int back = slot - 1;
                    while (back >= 0 && !MemberAlive(back))
                        back--;
                    if (back >= 0)
                        CommandMenu(back);
                }
                BattleDescription();
            }
        }

        // the target menu that the chosen attack needs, or none
        public void ChooseTarget(int slot)
        {
            int person = myQuest.party[slot];
            // posTarget of the loaded attack decides the list: 1 a single monster, 1000 a monster
            // group, 2 an ally; any other value needs no target and moves on to the next member.
            SetAttack(person, battlechoice[slot], 0);
            string[] names = new string[12];
            int[] ids = new int[12];
            int n = 0;
            switch (myAttack[slot].posTarget)
            {
                case 1:
                    for (int m = 0; m < 12; m++)
                    {
                        if (MonsterAlive(m))
                        {
                            // mySys.validtarget is filled only for single-enemy lists, with the
                            // same monster indexes as the ids.
                            mySys.validtarget[n] = m;
                            names[n] = myMonster[m].name;
                            ids[n++] = m;
                        }
                    }
                    BattleList(slot, 3, names, ids, n);
                    break;
                case 1000:
                    // Groups are worked out at choice time, and the group index becomes the target
                    // id; the list ends at the first blank groupname or at twelve.
                    DetermineMonsterGroups();
                    while (n < 12 && myBattle.groupname[n] != "")
                    {
                        names[n] = myBattle.groupname[n];
                        ids[n] = n;
                        n++;
                    }
                    BattleList(slot, 3, names, ids, n);
                    break;
                case 2:
                    for (int s = 0; s < 4; s++)
                    {
                        // Allies are listed by name whatever their HP, with the party slot as id.
                        if (myQuest.party[s] != 49 && myChar[myQuest.party[s]].name != "")
                        {
                            names[n] = myChar[myQuest.party[s]].name;
                            ids[n++] = s;
                        }
                    }
                    BattleList(slot, 2, names, ids, n);
                    break;
                default:
                    NextMember(slot);
                    break;
            }
        }

        public void NextMember(int slot)
        {
            // Fallen slots after this one are skipped; once past slot 3 every living member has
            // chosen and the round runs.
            int next = slot + 1;
            while (next < 4 && !MemberAlive(next))
                next++;
            if (next < 4)
                CommandMenu(next);
            else
                RunRound();
        }

        // everyone acts in order of agility
        public void RunRound()
        {
            // Party slots keep ids 0 to 3 and monster m becomes m + 4, so one int array can order
            // both.
            int[] agility = new int[16];
            battleactors = 0;
            for (int s = 0; s < 4; s++)
            {
                // Only members with a stored choice enter, so a slot left at 0 takes no turn.
                if (MemberAlive(s) && battlechoice[s] != 0)
                {
                    battleorder[battleactors] = s;
                    agility[battleactors++] = myChar[myQuest.party[s]].TrueAgi();
                }
            }
            for (int m = 0; m < 12; m++)
            {
                if (MonsterAlive(m))
                {
                    battleorder[battleactors] = m + 4;
                    agility[battleactors++] = myMonster[m].TrueAgi(mySys.round);
                }
            }
            // Array.Sort orders agility ascending and moves battleorder along with it; reversing
            // battleorder alone then puts the highest agility first. Example: agility 12 for slot
            // 0, 20 for slot 1 and 15 for monster 0 (id 4) sorts to 0, 4, 1 and reverses to 1, 4,
            // 0. The sort isn't stable, so equal agility gives no fixed order.
            Array.Sort(agility, battleorder, 0, battleactors);
            Array.Reverse(battleorder, 0, battleactors);
            battlestep = 0;
            mySys.currentmenu = 0;
            myMenu[0].Reset();
            NextAction();
        }

        public void NextAction()
        {
            // Actors who fell earlier in the round are passed over; the first one still standing
            // acts and the method returns, to be called again from mode 2 on the next Confirm.
            // When all are used, the round number that monsters' TrueAgi and TrueStrength take
            // goes up, and commands are asked again.
            while (battlestep < battleactors)
            {
                int actor = battleorder[battlestep++];
                if (actor < 4 && MemberAlive(actor))
                {
                    PartyAction(actor);
                    return;
                }
                if (actor >= 4 && MonsterAlive(actor - 4))
                {
                    MonsterAction(actor - 4);
                    return;
                }
            }
            mySys.round++;
            StartCommands();
        }

        // a party member's action: its targets struck hit by hit, or healed, or boosted
        public void PartyAction(int slot)
        {
            int person = myQuest.party[slot];
            string[] told = new string[24];
            int lines = 0;
            mySys.nextperson = slot;
            // Potions are counted when used, not when chosen, so a later member may find the stock
            // empty.
            if (battlechoice[slot] == -1 && myQuest.healthpotion <= 0)
            {
                told[lines++] = myChar[person].name + " has no potions left!";
            }
            else if (battlechoice[slot] == -1)
            {
                myQuest.healthpotion--;
                // Each member still above 0 HP gets GainHP(99999); fallen members are skipped, so
                // a potion doesn't revive anyone.
                for (int s = 0; s < 4; s++)
                {
                    if (MemberAlive(s)) myChar[myQuest.party[s]].GainHP(99999);
                }
                told[lines++] = myChar[person].name + " uses a potion! The party's HP is restored.";
            }
            else
            {
                SetAttack(person, battlechoice[slot], 0);
                Attack attack = myAttack[slot];
                // MP is spent when the action happens, using the cost already checked at choice
                // time.
                myChar[person].LoseMP(attack.MPCost);
                if (attack.name == "")
                    told[lines++] = myChar[person].name + " attacks!";
                else
                    told[lines++] = myChar[person].name + " uses " + attack.name + "!";
                // struck marks the monsters that a fixed target covers, and hits is at least 1
                // even when the attack gives 0.
                bool[] struck = new bool[12];
                int hits = Math.Max(1, attack.hits);
                switch (attack.posTarget)
                {
                    case 1:
                        int t = battletarget[slot];
                        // A single target that fell before this turn moves to the first living
                        // monster; the scan stops at 11, so if none comes before it, monster 11 is
                        // used.
                        if (!MonsterAlive(t))
                        {
                            t = 0;
                            while (t < 11 && !MonsterAlive(t)) t++;
                        }
                        struck[t] = true;
                        break;
                    case 1000:
                        // Group attacks strike every position listed for the group chosen earlier.
                        for (int p = 0; p < myBattle.groupsize[battletarget[slot]]; p++)
                            struck[myBattle.grouplocations[battletarget[slot], p]] = true;
                        break;
                    case 10:
                        for (int m = 0; m < 12; m++)
                            struck[m] = MonsterAlive(m);
                        break;
                }
                // Each hit rolls damage anew for every marked monster still alive, so a monster
                // that dies mid-attack takes no more hits; random attacks, posTarget 100, pick a
                // fresh living monster for each hit. Totals add up in attack.damage, so three hits
                // of 10 give one line of 30.
                for (int h = 0; h < hits; h++)
                {
                    int random = -1;
                    if (attack.posTarget == 100)
                    {
                        int[] alive = new int[12];
                        int count = 0;
                        for (int m = 0; m < 12; m++)
                            if (MonsterAlive(m)) alive[count++] = m;
                        if (count > 0) random = alive[rand.Next(count)];
                    }
                    for (int m = 0; m < 12; m++)
                    {
                        if (MonsterAlive(m) && (struck[m] || m == random))
                        {
                            int damage = DetermineDamage(m);
                            attack.damage[m] += damage;
                            myMonster[m].LoseHP(damage);
                        }
                    }
                }
                for (int m = 0; m < 12; m++)
                {
                    // Damage is reported once per monster, with the defeat note only when its HP
                    // is exactly 0.
                    if (attack.damage[m] != 0)
                    {
                        told[lines++] = myMonster[m].The + " takes " + attack.damage[m] + " damage!" + (myMonster[m].HP == 0 ? " " + myMonster[m].The + " is defeated!" : "");
                    }
                }
                // posTarget 2 affects the chosen ally slot, 3 the user and 20 every living member;
                // Heal attacks add power as HP, and other attacks try AddPersonalEffect and report
                // only when it returns true.
                if (attack.posTarget == 2 || attack.posTarget == 3 || attack.posTarget == 20)
                {
                    for (int s = 0; s < 4; s++)
                    {
                        bool target = (attack.posTarget == 20 && MemberAlive(s)) || (attack.posTarget == 2 && s == battletarget[slot]) || (attack.posTarget == 3 && s == slot);
                        if (target && attack.element == "Heal")
                        {
                            myChar[myQuest.party[s]].GainHP(attack.power);
                            told[lines++] = myChar[myQuest.party[s]].name + " recovers " + attack.power + " HP!";
                        }
                        else if (target && myChar[myQuest.party[s]].AddPersonalEffect(attack.which))
                        {
                            told[lines++] = myChar[myQuest.party[s]].name + " is boosted by " + attack.name + "!";
                        }
                    }
                }
                // A combo break resets the shared counter, and an attack with both flags only
                // breaks it.
                if (attack.combobreak)
                    mySys.combo = 0;
                else if (attack.comboboost)
                    mySys.combo++;
                DetermineSpecialEffects();
                mySys.VisualEffect = 8;
                mySys.VisualEffectCount = 0;
                mySys.canMove = false;
            }
            myTextBox.Change("", told);
            FitBoxReal();
            // Mode 2 is set before CheckBattleOver so that a finished battle's own mode replaces
            // it.
            mySys.modeint = 2;
            CheckBattleOver();
        }

        // a monster's action from its AI list, on a party member that its taunt draws
        public void MonsterAction(int m)
        {
            // Each living member's weight is its taunt with a floor of 1, so a member with 0 taunt
            // can still be picked. Example: taunts 3, 0 and 5 give weights 3, 1 and 5 and a pick
            // from 0 to 8, where 0-2 hit slot 0, 3 hits slot 1 and 4-8 hit slot 2.
            int taunt = 0;
            for (int s = 0; s < 4; s++)
                if (MemberAlive(s)) taunt += Math.Max(1, myChar[myQuest.party[s]].TrueTaunt());
            int pick = rand.Next(taunt);
            int target = 0;
            for (int s = 0; s < 4; s++)
            {
                if (MemberAlive(s))
                {
                    // Weights are subtracted in slot order until the pick goes below 0: pick 3
                    // leaves 0 after slot 0 and reaches -1 at slot 1.
                    pick -= Math.Max(1, myChar[myQuest.party[s]].TrueTaunt());
                    if (pick < 0)
                    {
                        target = s;
                        break;
                    }
                }
            }
            // Monsters use index m + 4, the same as in battleorder, for nextperson and for their
            // attack record, which is set up with this round's strength and hit count before the
            // damage rolls.
            mySys.nextperson = m + 4;
            myAttack[m + 4].SetUp(1, 2, 0, "", myMonster[m].TrueStrength(mySys.round), myMonster[m].Hits, 0);
            int damage = 0;
            // All hits are summed and taken in one LoseHP, so the text shows a single total; only
            // AIName[0] is ever named.
            for (int h = 0; h < Math.Max(1, myMonster[m].Hits); h++)
                damage += DetermineDamageEnemies(target);
            myChar[myQuest.party[target]].LoseHP(damage);
            string downed = myChar[myQuest.party[target]].HP == 0 ? " " + myChar[myQuest.party[target]].name + " falls!" : "";
            myTextBox.Change("", myMonster[m].The + " uses " + myMonster[m].AIName[0] + "!", myChar[myQuest.party[target]].name + " takes " + damage + " damage!" + downed);
            FitBoxReal();
            mySys.modeint = 2;
            mySys.VisualEffect = 5;
            mySys.VisualEffectCount = 0;
            mySys.canMove = false;
            CheckBattleOver();
        }

        // victory when every monster is down, defeat when the whole party is
        public void CheckBattleOver()
        {
            // If the last monster and the last member fall together, victory wins because it is
            // tested first.
            bool monsters = false;
            bool party = false;
            for (int m = 0; m < 12; m++)
                if (MonsterAlive(m)) monsters = true;
            for (int s = 0; s < 4; s++)
                if (MemberAlive(s)) party = true;
            if (!monsters)
            {
                myQuest.gold += myBattle.gold;
                for (int s = 0; s < 4; s++)
                {
                    if (MemberAlive(s))
                    {
                        Character c = myChar[myQuest.party[s]];
                        // Nextlevel counts down the XP still needed, and NextLevelUp acts once it
                        // is 0 or below. Only members still standing get XP and the victory MP:
                        // max MP 80 with TrueMPVictory 25 gives 80 * 25 / 100 = 20 MP.
                        c.XP += myBattle.xp;
                        c.Nextlevel -= myBattle.xp;
                        c.GainMP((int)(c.TrueMaxMP() * c.TrueMPVictory() / 100));
                    }
                }
                myTextBox.Change("", "Victory!", "The party gains " + myBattle.xp + " XP and " + myBattle.gold + " gold.");
                FitBoxReal();
                mySys.modeint = 10;
                mySys.VisualEffect = 13;
                mySys.VisualEffectCount = -400;
                mySys.canMove = false;
            }
            else if (!party)
            {
                // The message only offers the retry; BattleInput mode 9 carries it out through
                // RetryBattle.
                if (myQuest.OneUp > 0)
                    myTextBox.Change("", "The party has fallen!", "Press confirm to use a 1-Up and retry the battle (" + myQuest.OneUp + " left).");
                else
                    myTextBox.Change("", "The party has fallen!", "Game over.");
                FitBoxReal();
                mySys.modeint = 10;
                mySys.VisualEffect = 15;
                mySys.VisualEffectCount = -400;
                mySys.canMove = false;
            }
        }

        // the next member who has reached a level: the level and its growth, then SetLVUpOptions' choice
        public void NextLevelUp()
        {
            // Only the first living member who is due is handled per call, and fallen members
            // don't level; because the scan repeats after each choice, a member whose Nextlevel
            // stays at 0 or below levels again.
            for (int s = 0; s < 4; s++)
            {
                if (MemberAlive(s) && myChar[myQuest.party[s]].Nextlevel <= 0)
                {
                    Character c = myChar[myQuest.party[s]];
                    c.LV++;
                    // The need for the next level, LV squared times 5, is added to what's left:
                    // going from LV 4 to 5 with Nextlevel -12 gives -12 + 125 = 113.
                    c.Nextlevel += c.LV * c.LV * 5;
                    c.MaxHP += c.HPUp;
                    c.MaxMP += c.MPUp;
                    // levelupwho is a character index, not a party slot; StatsName and
                    // LearnAbility search the party for its slot.
                    mySys.levelupwho = myQuest.party[s];
                    myTextBox.Change("", c.name + " reached LV " + c.LV + "!");
                    FitBoxReal();
                    mySys.modeint = 11;
                    mySys.VisualEffect = 14;
                    mySys.VisualEffectCount = -798;
                    mySys.canMove = false;
                    return;
                }
            }
            EndBattle();
        }

        // the name of a stat boost, from what SetAttack puts in statsup
        public string StatsName(int id)
        {
            string[] stats = { "HP", "MP", "Str", "Mag", "Agi", "Vit", "Will" };
            // The slot stays 0 when the character isn't in the party, and SetAttack's result is
            // read back through myAttack[slot].
            int slot = 0;
            for (int s = 0; s < 4; s++)
                if (myQuest.party[s] == mySys.levelupwho) slot = s;
            SetAttack(mySys.levelupwho, id, 0);
            string name = "";
            // Nonzero stats are joined in HP, MP, Str, Mag, Agi, Vit, Will order: statsup 0, 0, 2,
            // 0, 1, 0, 0 gives "+2 Str, +1 Agi", and all zeros give an empty string.
            for (int i = 0; i < 7; i++)
            {
                if (myAttack[slot].statsup[i] != 0)
                    name += (name == "" ? "" : ", ") + "+" + myAttack[slot].statsup[i] + " " + stats[i];
            }
            return name;
        }

        // a level-up choice learnt: a technique, a spell, a passive, a stat boost or +1 hit
        public void LearnAbility(int who, int id)
        {
            Character c = myChar[who];
            // Record 16 is set up from the id alone to read the ability's name.
            myAttack[16].SetUp(id, 0, 0, "", 0, 0, 0);
            int i = 0;
            // The id picks the kind: 1000-1999 techniques and 2000-2999 spells go into the first
            // entry that is 0, keeping the lists packed for CommandMenu; 5000-5999 are passives,
            // 6501 is one more hit, and 6001-6107 are the stat boosts StatsName labels. Any other
            // id changes nothing.
            if (id >= 1000 && id < 2000)
            {
                while (c.TechEffect[i] != 0) i++;
                c.TechEffect[i] = id;
                c.TechName[i] = myAttack[16].name;
            }
            else if (id >= 2000 && id < 3000)
            {
                while (c.SpellEffect[i] != 0) i++;
                c.SpellEffect[i] = id;
                c.SpellName[i] = myAttack[16].name;
            }
            else if (id >= 5000 && id < 6000)
            {
                c.AddPassive(id);
                DeterminePassiveNames();
            }
            else if (id == 6501)
            {
                c.Hits++;
            }
            else if (id >= 6001 && id <= 6107)
            {
                // The same statsup values that StatsName showed are added here, read back from the
                // member's slot after SetAttack.
                int slot = 0;
                for (int s = 0; s < 4; s++)
                    if (myQuest.party[s] == who) slot = s;
                SetAttack(who, id, 0);
                c.MaxHP += myAttack[slot].statsup[0];
                c.MaxMP += myAttack[slot].statsup[1];
                c.Str += myAttack[slot].statsup[2];
                c.Mag += myAttack[slot].statsup[3];
                c.Agi += myAttack[slot].statsup[4];
                c.Vit += myAttack[slot].statsup[5];
                c.Will += myAttack[slot].statsup[6];
            }
        }

        // back to the map: the area's battles left go down and the next encounter is rolled
        public void EndBattle()
        {
            // Escaping, or a whichreputation of 999, leaves the count alone, and it never goes
            // below 0.
            if (!mySys.escaped && mySys.whichreputation != 999 && myQuest.reputation[mySys.whichreputation] > 0)
                myQuest.reputation[mySys.whichreputation]--;
            DetermineRandomCount();
            mySys.currentmenu = 0;
            myMenu[0].Reset();
            mySys.modeint = 10;
            mySys.VisualEffect = 6;
            mySys.VisualEffectCount = 0;
            mySys.canMove = false;
        }

        // the highlighted choice told in the description box
        public void BattleDescription()
        {
            // All five description lines are cleared first so that a shorter description leaves no
            // old text.
            for (int i = 0; i < 5; i++)
                descline[i] = "";
            Menu menu = myMenu[mySys.currentmenu];
            int choice = menu.current + menu.topChoice;
            // Level-up mode is handled before the slot is derived, since menu 16 divided by 4
            // would give slot 4, past the party slots.
            if (mySys.modeint == 12)
            {
                SetDescription(menu.choices[choice], "A new ability for " + myChar[mySys.levelupwho].name);
                return;
            }
            int slot = mySys.currentmenu / 4;
            int person = myQuest.party[slot];
            switch (mySys.currentmenu % 4)
            {
                case 0:
                    if (menu.choices[choice] == "Attack")
                        SetDescription("Attack", TargetDescr(myChar[person].Target), HitsDescr(myChar[person].TrueHits()));
                    else if (menu.choices[choice] == "Potion")
                        SetDescription("Potion", "Restores the party's HP", "x" + myQuest.healthpotion + " left");
                    else
                        SetDescription(menu.choices[choice], "");
                    break;
                case 1:
                    // Abilities are loaded to show their target kind, hits and MP cost, while ally
                    // and enemy lists show just the name.
                    SetAttack(person, menu.choiceids[choice], 0);
                    SetDescription(myAttack[slot].name, TargetDescr(myAttack[slot].posTarget), HitsDescr(myAttack[slot].hits), "MP Cost: " + myAttack[slot].MPCost);
                    break;
                default:
                    SetDescription(menu.choices[choice], "");
                    break;
            }
        }
    }
}
