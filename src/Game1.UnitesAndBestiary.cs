/*
 * Builds the combined moves each member of the current four-member party can use with a partner,
 * and draws the text box that describes a bestiary menu entry or a monster. DetermineUnites first
 * wipes the unite tables of all 50 character records. It then walks the party slots in order, and
 * for each member whose name it knows, it records one entry per later slot that holds a known
 * partner: a display name, an effect code and the partner's party slot. Two separate rosters are
 * matched, one when mySys.gamemode is 5 and one in every other mode. BestiaryDescription fills the
 * five shared descline strings from mySys.modeint and the current menu position, then draws them
 * inside a box. In monster mode it depends on MonsterDescription filling mySys.tempstring before
 * those strings are copied.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Rebuilds the unite tables from nothing on every call, so it has to run again whenever
        /// party membership or slot order changes; otherwise entries keep pointing at the old
        /// slots. A pair is stored only on the member in the lower party slot. For example, with
        /// Umi in slot 0 and Cthulhu in slot 3, Umi gets Call Kraken with teammate 3, and Cthulhu's
        /// tables stay empty.
        /// </summary>
        public void DetermineUnites()
        {
            // i is the owning party slot, j the partner slot scanned after it, and k the next free
            // unite index for the owner.
            int i, j, k;
            // Clears all 50 character records, not just the current party, so a character who has
            // left the party keeps no unites from an earlier lineup. Indices 0 to 4 are cleared,
            // and the pairing below fills at most three of them per member.
            for (i = 0; i < 50; i++)
            {
                for (j = 0; j < 5; j++)
                {
                    // An empty name and effect 0 mark a free entry. Teammate 0 is also a real
                    // party slot, so only the name or the effect tells an unused entry apart from
                    // one paired with slot 0.
                    myChar[i].UniteName[j] = "";
                    myChar[i].UniteEffect[j] = 0;
                    myChar[i].UniteTeamMate[j] = 0;
                }
            }
            k = 0;
            // Mode 5 uses a separate four-character roster with its own six effect codes, 4022 to
            // 4027. Every other mode uses the seven-character roster with codes 4001 to 4021, one
            // code per possible pair (7 × 6 / 2 = 21).
            if (mySys.gamemode != 5)
            {
                // Only slots 0 to 2 act as owners, because the member in slot 3 has no later slot
                // to pair with. The inner loops read party[0] through party[3], so the party array
                // needs four valid indices into myChar.
                for (i = 0; i < 3; i++)
                {
                    // Resetting k for each owner makes its entries start at index 0. A partner
                    // slot holds one name and so matches at most one check, which means k ends at
                    // 3 or less and stays within the five cleared entries.
                    k = 0;
                    // The name blocks are separate ifs, not else-ifs, but a member has only one
                    // name, so at most one block runs for a slot. Within a block, entries follow
                    // partner slot order, not the order of the checks. For example, Cthulhu in
                    // slot 0 with Sharpe in slot 1 and Umi in slot 2 gets Fearless Charge at index
                    // 0 (teammate 1) and Call Kraken at index 1 (teammate 2).
                    if (myChar[myQuest.party[i]].name == "Cthulhu")
                    {
                        // Scanning only later slots records each pair once, on the lower-slot
                        // member, instead of on both partners.
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Call Kraken";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4001;
                                // UniteTeamMate holds the partner's party slot j, not its myChar
                                // index, so the entry is meaningful only while the party order
                                // stays the same.
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Fearless Charge";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4002;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Dark Spiral";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4004;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Tentacle!";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4007;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Yin & Yang";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4011;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Rampage";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4016;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Each pairing is written in both directions with matching text and code. This
                    // block repeats Call Kraken and 4001 from the Cthulhu block, so whichever of
                    // the two sits in the lower slot receives the same move.
                    if (myChar[myQuest.party[i]].name == "Umi")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Call Kraken";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4001;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Noble Defense";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4003;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Girl Power";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4005;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Glow Girl";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4008;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Mystic Rain";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4012;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Launch";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4017;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Sharpe's block mirrors the earlier pairs with Cthulhu (4002) and Umi (4003),
                    // and adds the pairs with October, Paws, Dacre and Ember.
                    if (myChar[myQuest.party[i]].name == "Sharpe")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Fearless Charge";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4002;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Noble Defense";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4003;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Whip Blade";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4006;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Mirage Attack";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4009;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Honor";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4013;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Slayer";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4018;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // October's checks list Sharpe before Umi. This has no effect on the result,
                    // because entries are stored in partner slot order. Codes 4004, 4006 and 4005
                    // repeat earlier blocks, and 4010, 4014 and 4019 appear here first.
                    if (myChar[myQuest.party[i]].name == "October")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Dark Spiral";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4004;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Whip Blade";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4006;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Girl Power";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4005;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Witch's Familiar";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4010;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Banish Evil";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4014;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Hellfire";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4019;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Paws reuses 4007, 4009, 4010 and 4008 from the blocks above and introduces
                    // 4015 with Dacre and 4020 with Ember.
                    if (myChar[myQuest.party[i]].name == "Paws")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Tentacle!";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4007;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Mirage Attack";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4009;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Witch's Familiar";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4010;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Glow Girl";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4008;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Vaccination";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4015;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Great & Small";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4020;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Dacre's pairs reuse 4011 to 4015 from earlier blocks; only Heaven & Hell
                    // (4021) with Ember is new here.
                    if (myChar[myQuest.party[i]].name == "Dacre")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Yin & Yang";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4011;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Honor";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4013;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Banish Evil";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4014;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Vaccination";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4015;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Mystic Rain";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4012;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Ember")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Heaven & Hell";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4021;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Every code in Ember's block (4016 to 4021) already appears earlier, and
                    // together the blocks give each of the 21 pairs exactly one shared code.
                    if (myChar[myQuest.party[i]].name == "Ember")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Cthulhu")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Rampage";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4016;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Sharpe")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Slayer";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4018;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Hellfire";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4019;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Paws")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Great & Small";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4020;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Dacre")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Heaven & Hell";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4021;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Launch";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4017;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                }
            }
            else //redo the whole thing for... party in Elona's party!
            {
                // Mode 5 keeps the same scheme: slots 0 to 2 own entries, partners come only from
                // later slots, and k restarts for each owner.
                for (i = 0; i < 3; i++)
                {
                    k = 0;
                    // Only October, Elona, Umi and Molly get unites in this mode. Shared members
                    // pair differently here than in the other mode; for example, Umi with October
                    // gives Femme Fatale (4023) instead of Girl Power (4005).
                    if (myChar[myQuest.party[i]].name == "October")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Elona")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Dark Revive";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4022;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Femme Fatale";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4023;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Molly")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Gaea's Revenge";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4024;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Elona pairs with October (4022, the same code October stores for her), Umi
                    // (4025) and Molly (4026).
                    if (myChar[myQuest.party[i]].name == "Elona")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Dark Revive";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4022;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Failed Exorcism";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4025;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Molly")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Paladin Power";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4026;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Umi's mode-5 pairs reuse the codes from the October and Elona blocks, and
                    // All or Nothing (4027) with Molly is new.
                    if (myChar[myQuest.party[i]].name == "Umi")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Elona")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Failed Exorcism";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4025;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Femme Fatale";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4023;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Molly")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "All or Nothing";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4027;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                    // Molly's block repeats codes 4026, 4027 and 4024, so every one of the six
                    // mode-5 pairs has a single code whichever member holds the lower slot.
                    if (myChar[myQuest.party[i]].name == "Molly")
                    {
                        for (j = i + 1; j < 4; j++)
                        {
                            if (myChar[myQuest.party[j]].name == "Elona")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Paladin Power";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4026;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "Umi")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "All or Nothing";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4027;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                            if (myChar[myQuest.party[j]].name == "October")
                            {
                                myChar[myQuest.party[i]].UniteName[k] = "Gaea's Revenge";
                                myChar[myQuest.party[i]].UniteEffect[k] = 4024;
                                myChar[myQuest.party[i]].UniteTeamMate[k] = j;
                                k++;
                            }
                        }
                    }
                }  
            }
        }

        /// <summary>
        /// Repaints the description box on every call and rebuilds all five lines from empty, so
        /// text from an earlier menu position or monster never carries over. Only modeint 27 and 28
        /// supply text; in any other mode the box is drawn with five blank lines.
        /// </summary>
        public void BestiaryDescription()
        {
            // The box spans x 612 to 1152 and y 450 to 650, which leaves room for the five text
            // lines drawn at the end.
            DrawRectangle(612, 450, 540, 200, 0);
            int i;
            for (i = 0; i < 5; i++)
            {
                descline[i] = "";
            }
            // Mode 27 labels the four bestiary groups by menu position. Positions outside 0 to 3
            // leave every line blank, and only positions 0 and 1 use the second line.
            if (mySys.modeint == 27)
            {
                switch (myMenu[mySys.currentmenu].current)
                {
                    case 0: descline[0] = "Medium enemies"; descline[1] = "Group A"; break;
                    case 1: descline[0] = "Medium  enemies"; descline[1] = "Group B"; break;
                    case 2: descline[0] = "Small enemies"; break;
                    case 3: descline[0] = "Large & huge enemies"; break;
                }
            }
            // Mode 28 describes the one monster held in myMonster[0]; its name and which value
            // feed the calls below.
            if (mySys.modeint == 28)
            {
                // The hint text depends on bestiarysanity: when the flag is true it names insanity
                // as the Left/Right target, and when it is false it names sanity.
                if (mySys.bestiarysanity)
                {
                    SetDescription(myMonster[0].name, "Left/Right -> insanity.");
                }
                else
                {
                    SetDescription(myMonster[0].name, "Left/Right -> sanity.");
                }
                // MonsterDescription gets the monster's which value and 2. The loop below reads
                // mySys.tempstring afterward, so this call has to come first to supply the text
                // for descline entries 2 to 4.
                MonsterDescription(myMonster[0].which, 2);
                // Copies tempstring 0, 1 and 2 into descline 2, 3 and 4, replacing whatever those
                // entries held after SetDescription. tempstring needs at least three entries.
                for (i = 2; i < 5; i++)
                {
                    descline[i] = mySys.tempstring[i - 2];
                }
            }

            // The lines are drawn 35 pixels apart from y 450, at 450, 485, 520, 555 and 590. Each
            // starts at x 632, 20 pixels inside the box's left edge, and the last stays inside the
            // box's 650 bottom.
            for (i = 0; i < 5; i++)
            {
                // Blank entries are still passed to DrawText, so all five positions are drawn
                // every frame whatever the mode.
                DrawText(font, descline[i], new Vector2(632, 450 + 35 * i), battleTextColor);
            }
        }
    }
}
