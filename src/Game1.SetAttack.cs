/*
 * Fills one entry of the myAttack array with the numbers for a chosen skill, taken from the caster
 * in myChar[person] and sometimes from other roster members or the whole party. The entry is
 * picked first: index 16 when mode is 1, otherwise the party slot whose myQuest.party value equals
 * person. A switch on the attack id then calls SetUp, or StatsSetUp for most ids from 6001 on, and
 * some cases scale their numbers by mySys.combo and call SetCombo. After the switch, a type-0
 * entry with nonzero power and no element takes the caster's weapon element. Its power is then
 * multiplied by the caster's boost for the element the entry ends with.
 */
namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// person indexes myChar on every path, both when a party member acts and when mode is 1;
        /// attack selects the case; mode only chooses which myAttack entry is written. Nothing is
        /// returned. The result is the changed myAttack entry, whose type, power and element the
        /// end of the method reads again and may rewrite.
        /// </summary>
        public void SetAttack(int person, int attack, int mode)
        {
            // mode: 1 - enemies/NPCs
            int myID = 0;
            // Only the value 1 is tested. Every other mode, including 0, 2 and negatives, goes
            // through the party lookup.
            if (mode == 1)
            {
                // Every mode-1 call writes the same entry. Two enemy calls in a row leave only the
                // second skill in entry 16, so a caller must use the entry before setting up the
                // next one.
                myID = 16;
            }
            else
            {
                // Scans all four party slots and never breaks out of the loop, so if person
                // appears in two slots the higher slot wins. If person appears in none, myID keeps
                // its start value of 0, and slot 0's entry is filled with this person's numbers.
                for (int p = 0; p < 4; p++)
                {
                    // myQuest.party holds myChar indices. That is why it is compared with person,
                    // which is itself a myChar index, and why the slot number p, not person,
                    // becomes the myAttack index.
                    if (myQuest.party[p] == person)
                    {
                        myID = p;
                    }
                }
            }
            // In case 1, SetUp receives the id, then the character's Target, AttackType and
            // WeaponElement, a strength value, TrueHits and 0. The other cases pass their own
            // constants in those same positions. The switch has no default branch. An id with no
            // case leaves the entry as an earlier call left it, and the element and boost steps
            // after the switch still run on it.
            switch (attack)
            {
                // Basic
                case 1:
                    {
                        // Attack
                        myAttack[myID].SetUp(1, myChar[person].Target, myChar[person].AttackType, myChar[person].WeaponElement, myChar[person].TrueStrength(), myChar[person].TrueHits(), 0);
                    }
                    break;

                // Fire
                case 1001:
                    {
                        // Strength times an integer stays an integer, so strength 40 gives 120.
                        // Element "Fire" is already set, so the weapon-element step later does
                        // nothing here, and TrueFireBoost then scales the 120.
                        myAttack[myID].SetUp(attack, 1, 0, "Fire", myChar[person].TrueStrength() * 3, 1, 5);
                    }
                    break;
                case 1002:
                    {
                        // The float product is truncated toward zero by the cast. Strength 41
                        // gives 41 × 4.5 = 184.5, stored as 184.
                        myAttack[myID].SetUp(attack, 1, 0, "Fire", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Ice
                case 1003:
                    {
                        // Same ×3 scale and trailing arguments as 1001. Only the element differs,
                        // so the Aqua boost is applied instead of the Fire one.
                        myAttack[myID].SetUp(attack, 1, 0, "Aqua", myChar[person].TrueStrength() * 3, 1, 5);
                    }
                    break;
                case 1004:
                    {
                        // The element string passed here is "Elec", so TrueElecBoost, not
                        // TrueAquaBoost, scales this power after the switch.
                        myAttack[myID].SetUp(attack, 1, 0, "Elec", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Wind
                case 1005:
                    {
                        // Wind at ×3, following the same pattern as 1001 and 1003. TrueWindBoost
                        // scales the result.
                        myAttack[myID].SetUp(attack, 1, 0, "Wind", myChar[person].TrueStrength() * 3, 1, 5);
                    }
                    break;
                case 1006:
                    {
                        // Strength 40 gives 180 here, while strength 41 gives 184.5 and truncates
                        // to 184.
                        myAttack[myID].SetUp(attack, 1, 0, "Wind", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Dark
                case 1007:
                    {
                        // The ×5 scale comes with a final argument of 10, where the ×3 and ×4.5
                        // elemental cases above pass 5. For strength 40 the power is 200 before
                        // TrueDarkBoost.
                        myAttack[myID].SetUp(attack, 1, 0, "Dark", myChar[person].TrueStrength() * 5, 1, 10);
                    }
                    break;

                // Holy
                case 1008:
                    {
                        // "Holy" is matched after the switch to TrueLightBoost. No boost method is
                        // named Holy.
                        myAttack[myID].SetUp(attack, 1, 0, "Holy", myChar[person].TrueStrength() * 5, 1, 10);
                    }
                    break;

                // Burning Slash
                case 1009:
                    {
                        // With an empty element and type argument 0, a nonzero power means this
                        // skill takes the caster's weapon element after the switch, and then that
                        // element's boost. With no weapon element it is not boosted at all.
                        // Strength 40 gives 44 here.
                        myAttack[myID].SetUp(attack, 100, 0, "", (int)(myChar[person].TrueStrength() * 1.1f), 3, 8);
                    }
                    break;

                // Char's Frenzied Spiral
                case 1010:
                    {
                        // Second argument 1000, where 1009 passes 100. It is the same position
                        // where case 1 passes the character's Target.
                        myAttack[myID].SetUp(attack, 1000, 0, "", (int)(myChar[person].TrueStrength() * 1.25f), 1, 8);
                    }
                    break;

                // Char's Charismatic Calamity
                case 1011:
                    {
                        // An integer ×2 needs no cast. The sixth argument is 3, the position where
                        // case 1 passes TrueHits.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueStrength() * 2, 3, 16);
                    }
                    break;

                // Elite Six Burst
                case 1012:
                    {
                        // Same ×1.1 power as 1009, but 5 in the TrueHits position and 16 in the
                        // last position.
                        myAttack[myID].SetUp(attack, 100, 0, "", (int)(myChar[person].TrueStrength() * 1.1f), 5, 16);
                    }
                    break;

                // Char's Lightning Struck Strike
                case 1013:
                    {
                        // 2.5f is exact in binary, so strength 41 gives 102.5, truncated to 102.
                        myAttack[myID].SetUp(attack, 1000, 0, "", (int)(myChar[person].TrueStrength() * 2.5f), 1, 16);
                    }
                    break;

                // Char's Unbreakable Chain
                case 1014:
                    {
                        // Second argument 10, a value neither 1, 100 nor 1000. It is shared later
                        // by many magic cases.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.5f), 1, 16);
                    }
                    break;

                // Sixgun Salute
                case 1015:
                    {
                        // A multiplier under 1, so strength 10 gives 8. With 3 in the TrueHits
                        // position, three of these smaller values are passed to SetUp.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 0.8f), 3, 6);
                    }
                    break;

                // Argon's Holy Strike
                case 1016:
                    {
                        // Strength 30 gives about 27 at ×0.9, with 4 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 0.9f), 4, 10);
                    }
                    break;

                // Argon's Shimmering Storm
                case 1017:
                    {
                        // 1.5f is exact, so strength 41 gives 61.5, truncated to 61.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 1.5f), 1, 5);
                    }
                    break;

                // Ruby's Knight Sting
                case 1018:
                    {
                        // A plain integer double of strength. It has no cast, so no truncation
                        // occurs.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 2, 1, 5);
                    }
                    break;

                // Ruby's Rapid Sting
                case 1019:
                    {
                        // Third argument 2, not 0. The weapon-element step after the switch skips
                        // this entry, and with an empty element none of the boosts match, so 3.25
                        // × strength is final. Strength 40 gives 130.
                        myAttack[myID].SetUp(attack, 1, 2, "", (int)(myChar[person].TrueStrength() * 3.25f), 1, 6);
                    }
                    break;

                // Burning Flurry
                case 1020:
                    {
                        // Power is the unscaled strength. 4 goes in the TrueHits position.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueStrength(), 4, 14);
                    }
                    break;

                // Char's Filthy Trip
                case 1021:
                    {
                        // Same power as 1020, with 5 in the TrueHits position and 20 last.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueStrength(), 5, 20);
                    }
                    break;

                // Char's Wrack
                case 1022:
                    {
                        // Unscaled strength again, with target-position value 10 and one hit.
                        myAttack[myID].SetUp(attack, 10, 0, "", myChar[person].TrueStrength(), 1, 20);
                    }
                    break;

                // Sixgun Blaze
                case 1023:
                    {
                        // 0.75f is exact. Strength 41 gives 30.75, stored as 30.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 0.75f), 2, 3);
                    }
                    break;


                // Argon's Absolve
                case 1024:
                    {
                        // Strength 41 gives 71.75, stored as 71.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 1.75f), 2, 4);
                    }
                    break;

                // Argon's Both Sides
                case 1025:
                    {
                        // Power equals strength, split over 3 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength(), 3, 4);
                    }
                    break;

                // Ruby's Knight Bomb
                case 1026:
                    {
                        // 2.75f is exact. Strength 40 gives 110.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 2.75f), 1, 5);
                    }
                    break;

                // Ruby's Super Knight Bomb
                case 1027:
                    {
                        // Same ×4.5 as 1002 but with no element. Any boost comes only from the
                        // caster's weapon element.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Ruby's Sting Spam
                case 1028:
                    {
                        // Integer ×3, with no element given.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 3, 1, 5);
                    }
                    break;

                // Ruby's Critical Sting
                case 1029:
                    {
                        // Strength 41 gives 184.5, truncated to 184.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Ruby's Rampage Sting
                case 1030:
                    {
                        // Integer ×2, the same numbers as 1018.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 2, 1, 5);
                    }
                    break;

                // Ruby's Flat Sting
                case 1031:
                    {
                        // Integer ×3, identical to 1028.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 3, 1, 5);
                    }
                    break;

                // Ruby's Knight Judgment
                case 1032:
                    {
                        // 3.25f is exact. Strength 41 gives 133.25, stored as 133.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 3.25f), 1, 5);
                    }
                    break;

                // Ruby's Super Judgment
                case 1033:
                    {
                        // Same numbers as 1027 and 1029.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;

                // Ruby's Sword Flurry
                case 1034:
                    {
                        // 2.5 × strength, truncated.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 2.5f), 1, 5);
                    }
                    break;

                // Ruby's Real Slip
                case 1035:
                    {
                        // 3.5f is exact. Strength 41 gives 143.5, stored as 143.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 3.5f), 1, 5);
                    }
                    break;

                // Ruby's Battle Rush
                case 1036:
                    {
                        // Third argument 2, like 1019, so no weapon element is added and no boost
                        // applies. The power stays 1.25 × strength, e.g. 50 for strength 40.
                        myAttack[myID].SetUp(attack, 1000, 2, "", (int)(myChar[person].TrueStrength() * 1.25f), 1, 10);
                    }
                    break;

                // Ruby's Sting Slip
                case 1037:
                    {
                        // Also type argument 2, so 2 × strength is passed through unboosted.
                        myAttack[myID].SetUp(attack, 1000, 2, "", myChar[person].TrueStrength() * 2, 1, 15);
                    }
                    break;

                // Kotomi's Throw
                case 1038:
                    {
                        // Power grows by 0.2 of the base for each combo point. With strength 100,
                        // combo 0 gives 160 and combo 5 gives 100 × 1.6 × 2 = 320. mySys.combo is
                        // read at setup time, so a change to it afterwards does not alter this
                        // stored power.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 1.6f * (1 + 0.2f * mySys.combo)), 1, 10);
                        // Every case whose power reads mySys.combo calls SetCombo with true as its
                        // first argument, and only those do. Some shield cases pass false, true.
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // Kotomi's Super Throw
                case 1039:
                    {
                        // Same combo scaling as 1038 on a 2.7 base. Strength 100 at combo 5 gives
                        // about 540.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 2.7f * (1 + 0.2f * mySys.combo)), 1, 15);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // Char's Left Jab
                case 1040:
                    {
                        // The literal 1.75 is a double, not a float, so the product is a double
                        // before truncation. Strength 41 gives 71.75, stored as 71.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 1.75), 1, 3);
                    }
                    break;

                // Char's Right Hook
                case 1041:
                    {
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 2, 1, 12);
                    }
                    break;

                // Char's Power Tumble
                case 1042:
                    {
                        // Strength 40 gives 200. Target position 10 and a final argument of 30 go
                        // with it.
                        myAttack[myID].SetUp(attack, 10, 0, "", myChar[person].TrueStrength() * 5, 1, 30);
                    }
                    break;

                // Argon's Protective Charge
                case 1043:
                    {
                        // Integer ×3 with 10 last.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 3, 1, 10);
                    }
                    break;

                // Argon's Holy Chin
                case 1044:
                    {
                        // Double literal again. Strength 41 gives 71.
                        myAttack[myID].SetUp(attack, 1000, 0, "", (int)(myChar[person].TrueStrength() * 1.75), 1, 20);
                    }
                    break;

                // Argon's Holy Penetration
                case 1045:
                    {
                        // Strength 41 gives 51.25, stored as 51.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.25), 1, 20);
                    }
                    break;

                // Elite Six Overflowing Power
                case 1046:
                    {
                        // Power sums the TrueStrength of all four party members, not just the
                        // caster's, and every slot must hold a valid myChar index. Four strengths
                        // of 40 give 160 × 1.625 = 260 at combo 0. Each combo point adds 9% of
                        // that, so combo 10 gives roughly 494. The weapon element and boost after
                        // the switch still come from myChar[person] only.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)((myChar[myQuest.party[0]].TrueStrength() + myChar[myQuest.party[1]].TrueStrength() + myChar[myQuest.party[2]].TrueStrength() + myChar[myQuest.party[3]].TrueStrength()) * 1.625f * (1d + 0.09 * mySys.combo)), 1, 40);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                case 1047:
                    {
                        // Power 0, so the weapon-element step is skipped. Any boost multiplies 0
                        // and leaves it 0. The third argument is 3 rather than 0.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;

                // Ruby's Knight Strike
                case 1048:
                    {
                        // The largest single-strength multiplier here. Strength 40 gives 320.
                        myAttack[myID].SetUp(attack, 1, 0, "", myChar[person].TrueStrength() * 8, 1, 15);
                    }
                    break;

                case 1049:
                    {
                        // Same numbers as 1047.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;
                case 1050:
                    {
                        // Also identical to 1047.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;

                // Teshi's Spirit Flurry - Poison
                case 1051:
                    {
                        // Strength 10 gives 8. The empty element means the weapon element is used
                        // if the caster has one.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 0.8f), 1, 7);
                    }
                    break;
                // Teshi's Spirit Flurry - Escape
                case 1052:
                    {
                        // Same shape as 1051, with 1.2 instead of 0.8.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.2f), 1, 7);
                    }
                    break;
                case 1053:
                    {
                        // Power 0 with third argument 3, so the steps after the switch leave it
                        // unchanged.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 2);
                    }
                    break;
                // Red Cute Pow
                case 1054:
                    {
                        // Strength 41 gives 102.5, truncated to 102.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 2.5f), 1, 4);
                    }
                    break;

                // RARUPASU SLAP
                case 1055:
                    {
                        // Strength 41 gives 51.25, stored as 51.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 1.25f), 1, 5);
                    }
                    break;
                // Red Cute Sting
                case 1056:
                    {
                        // Third argument 2, like 1019, so 3.25 × strength is not boosted.
                        myAttack[myID].SetUp(attack, 1, 2, "", (int)(myChar[person].TrueStrength() * 3.25f), 1, 5);
                    }
                    break;

                // Teshi's Sniper Shot
                case 1057:
                    {
                        // Strength 40 gives about 44 here.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.1f), 1, 15);
                    }
                    break;
                // Teshikaga's Double Crotch Chop
                case 1058:
                    {
                        // Power is plain strength, with 5 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueStrength(), 5, 15);
                    }
                    break;

                // Teshi's Sin Dummy
                case 1059:
                    {
                        // Strength 41 gives 143.5, stored as 143.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 3.5f), 1, 8);
                    }
                    break;
                // Teshikaga's Stuffing Shredder
                case 1060:
                    {
                        // 5.5f is exact. Strength 40 gives 220.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[person].TrueStrength() * 5.5f), 1, 6);
                    }
                    break;
                case 1061:
                    {
                        // Power-0 entry with type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;
                case 1062:
                    {
                        // Same numbers as 1061.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;
                case 1063:
                    {
                        // Same as 1047.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;
                case 1064:
                    {
                        // Power 0, with 20 in the target position.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;
                case 1065:
                    {
                        // Third argument 1, like the magic cases, with power 0.
                        myAttack[myID].SetUp(attack, 1, 1, "", 0, 0, 4);
                    }
                    break;
                case 1066:
                    {
                        // Same numbers as 1052.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.2f), 1, 8);
                    }
                    break;
                case 1067:
                    {
                        // Strength 41 gives 71.75, stored as 71.
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)(myChar[person].TrueStrength() * 1.75f), 1, 8);
                    }
                    break;
                case 1068:
                    {
                        // Same power as 1003. The explicit 3f multiply makes it a float product
                        // cast back to int, which gives the same whole number.
                        myAttack[myID].SetUp(attack, 1, 0, "Aqua", (int)(myChar[person].TrueStrength() * 3f), 1, 5);
                    }
                    break;
                case 1069:
                    {
                        // Same power as 1002 but Aqua, so TrueAquaBoost applies.
                        myAttack[myID].SetUp(attack, 1, 0, "Aqua", (int)(myChar[person].TrueStrength() * 4.5f), 1, 5);
                    }
                    break;
                // RARUPASU IMPENETRABLE IRON BODY POWER
                case 1070:
                    {
                        // Power 0 and type argument 3, with 1 last.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 1);
                    }
                    break;

                // Fire
                case 2001:
                    {
                        // Magic cases pass TrueMagic(n) with an integer n instead of a strength
                        // multiple. Their third argument is 1, so the weapon-element step skips
                        // them, and only the named element's boost applies.
                        myAttack[myID].SetUp(attack, 1, 1, "Fire", myChar[person].TrueMagic(30), 1, 4);
                    }
                    break;
                case 2002:
                    {
                        // Target position 1000 with a lower n than 2001.
                        myAttack[myID].SetUp(attack, 1000, 1, "Fire", myChar[person].TrueMagic(20), 1, 7);
                    }
                    break;
                case 2003:
                    {
                        // n is 55, paired with target position 1.
                        myAttack[myID].SetUp(attack, 1, 1, "Fire", myChar[person].TrueMagic(55), 1, 6);
                    }
                    break;
                case 2004:
                    {
                        // n is 40, with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 1, "Fire", myChar[person].TrueMagic(40), 1, 9);
                    }
                    break;
                case 2005:
                    {
                        // Target position 10, the third target value used among the Fire spells.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[person].TrueMagic(25), 1, 9);
                    }
                    break;
                case 2006:
                    {
                        // The largest Fire n.
                        myAttack[myID].SetUp(attack, 1, 1, "Fire", myChar[person].TrueMagic(100), 1, 8);
                    }
                    break;
                case 2007:
                    {
                        // n is 65, with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 1, "Fire", myChar[person].TrueMagic(65), 1, 12);
                    }
                    break;
                case 2008:
                    {
                        // n is 50, with target position 10.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[person].TrueMagic(50), 1, 12);
                    }
                    break;
                case 2009:
                    {
                        // n is 35, with target position 10 and 15 last.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[person].TrueMagic(35), 1, 15);
                    }
                    break;
                // Char's Fire Laser :)
                case 2010:
                    {
                        // Final argument 40, the largest among the Fire entries.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[person].TrueMagic(55), 1, 40);
                    }
                    break;
                case 2011:
                    {
                        // n is 80, with target position 10.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[person].TrueMagic(80), 1, 15);
                    }
                    break;

                // Elec
                case 2012:
                    {
                        // Electric spell with 3 in the TrueHits position and target position 100.
                        myAttack[myID].SetUp(attack, 100, 1, "Elec", myChar[person].TrueMagic(20), 3, 10);
                    }
                    break;
                case 2013:
                    {
                        // 2 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 1, 1, "Elec", myChar[person].TrueMagic(30), 2, 6);
                    }
                    break;
                case 2014:
                    {
                        // 5 in the TrueHits position, the most among the Elec cases.
                        myAttack[myID].SetUp(attack, 100, 1, "Elec", myChar[person].TrueMagic(25), 5, 15);
                    }
                    break;
                case 2015:
                    {
                        // The smallest Elec n, with 3 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 10, 1, "Elec", myChar[person].TrueMagic(12), 3, 10);
                    }
                    break;
                case 2016:
                    {
                        // n is 40, with 3 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 1, 1, "Elec", myChar[person].TrueMagic(40), 3, 9);
                    }
                    break;

                // Dark
                case 2017:
                    {
                        // Dark with n 60 and no combo scaling.
                        myAttack[myID].SetUp(attack, 1, 1, "Dark", myChar[person].TrueMagic(60), 1, 10);
                    }
                    break;
                case 2018:
                    {
                        // n is scaled by 10% per combo point, then truncated before TrueMagic sees
                        // it. Combo 0 passes 35 and combo 10 passes 35 × 2 = 70.
                        myAttack[myID].SetUp(attack, 1, 1, "Dark", myChar[person].TrueMagic((int)(35 * (1 + 0.1 * mySys.combo))), 1, 10);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2019:
                    {
                        // The largest Dark n.
                        myAttack[myID].SetUp(attack, 1, 1, "Dark", myChar[person].TrueMagic(140), 1, 15);
                    }
                    break;
                case 2020:
                    {
                        // Same scaling as 2018 on a base of 90. Combo 10 passes 180.
                        myAttack[myID].SetUp(attack, 1, 1, "Dark", myChar[person].TrueMagic((int)(90 * (1 + 0.1 * mySys.combo))), 1, 20);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2021:
                    {
                        // Target position 10 with n 45.
                        myAttack[myID].SetUp(attack, 10, 1, "Dark", myChar[person].TrueMagic(45), 1, 20);
                    }
                    break;
                case 2022:
                    {
                        // n is 75, with 30 last.
                        myAttack[myID].SetUp(attack, 10, 1, "Dark", myChar[person].TrueMagic(75), 1, 30);
                    }
                    break;
                case 2023:
                    {
                        // n is 110, with 25 last.
                        myAttack[myID].SetUp(attack, 10, 1, "Dark", myChar[person].TrueMagic(110), 1, 25);
                    }
                    break;

                // Aqua
                case 2024:
                    {
                        // Aqua with the smallest n.
                        myAttack[myID].SetUp(attack, 10, 1, "Aqua", myChar[person].TrueMagic(12), 1, 5);
                    }
                    break;
                case 2025:
                    {
                        // n is 30.
                        myAttack[myID].SetUp(attack, 10, 1, "Aqua", myChar[person].TrueMagic(30), 1, 10);
                    }
                    break;
                case 2026:
                    {
                        // n is 55.
                        myAttack[myID].SetUp(attack, 10, 1, "Aqua", myChar[person].TrueMagic(55), 1, 15);
                    }
                    break;

                // Wind
                case 2027:
                    {
                        // Wind with n 16.
                        myAttack[myID].SetUp(attack, 10, 1, "Wind", myChar[person].TrueMagic(16), 1, 5);
                    }
                    break;
                case 2028:
                    {
                        // n is 32.
                        myAttack[myID].SetUp(attack, 10, 1, "Wind", myChar[person].TrueMagic(32), 1, 6);
                    }
                    break;
                case 2029:
                    {
                        // n is 50.
                        myAttack[myID].SetUp(attack, 10, 1, "Wind", myChar[person].TrueMagic(50), 1, 7);
                    }
                    break;
                case 2030:
                    {
                        // Target position 1000 with n 40.
                        myAttack[myID].SetUp(attack, 1000, 1, "Wind", myChar[person].TrueMagic(40), 1, 5);
                    }
                    break;
                case 2031:
                    {
                        // n is 65, with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 1, "Wind", myChar[person].TrueMagic(65), 1, 7);
                    }
                    break;

                // Holy
                case 2032:
                    {
                        // Holy, so TrueLightBoost scales it.
                        myAttack[myID].SetUp(attack, 1, 1, "Holy", myChar[person].TrueMagic(120), 1, 20);
                    }
                    break;
                case 2033:
                    {
                        // Target position 10 with n 75.
                        myAttack[myID].SetUp(attack, 10, 1, "Holy", myChar[person].TrueMagic(75), 1, 30);
                    }
                    break;

                // Snow Annie
                case 2034:
                    {
                        // Same 10%-per-point combo scaling as 2018. Combo 10 passes TrueMagic(60).
                        myAttack[myID].SetUp(attack, 1, 1, "Aqua", myChar[person].TrueMagic((int)(30 * (1 + 0.1 * mySys.combo))), 1, 5);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2035:
                    {
                        // Base 50, so combo 10 passes 100.
                        myAttack[myID].SetUp(attack, 1, 1, "Aqua", myChar[person].TrueMagic((int)(50 * (1 + 0.1 * mySys.combo))), 1, 6);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2036:
                    {
                        // Base 75, so combo 10 passes 150.
                        myAttack[myID].SetUp(attack, 1, 1, "Aqua", myChar[person].TrueMagic((int)(75 * (1 + 0.1 * mySys.combo))), 1, 8);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2037:
                    {
                        // Base 105, so combo 10 passes 210.
                        myAttack[myID].SetUp(attack, 1, 1, "Aqua", myChar[person].TrueMagic((int)(105 * (1 + 0.1 * mySys.combo))), 1, 12);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // Aqua Shower
                case 2038:
                    {
                        // n is 120, with 40 last.
                        myAttack[myID].SetUp(attack, 10, 1, "Aqua", myChar[person].TrueMagic(120), 1, 40);
                    }
                    break;

                // Argon's Ice Cascade
                case 2039:
                    {
                        // Target position 1000 with n 28.
                        myAttack[myID].SetUp(attack, 1000, 1, "Aqua", myChar[person].TrueMagic(28), 1, 8);
                    }
                    break;

                // Argon's Ice Collect
                case 2040:
                    {
                        // n is 60, with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 1, "Aqua", myChar[person].TrueMagic(60), 1, 11);
                    }
                    break;

                // Red Shower
                case 2041:
                    {
                        // 4 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 100, 1, "Aqua", myChar[person].TrueMagic(30), 4, 11);
                    }
                    break;

                // Red Mayhem
                case 2042:
                    {
                        // n is 85, with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 1, "Aqua", myChar[person].TrueMagic(85), 1, 14);
                    }
                    break;

                // Red Full Volley
                case 2043:
                    {
                        // 6 in the TrueHits position, the most of any case here.
                        myAttack[myID].SetUp(attack, 100, 1, "Aqua", myChar[person].TrueMagic(35), 6, 16);
                    }
                    break;

                // Noddy
                case 2044:
                    {
                        // Combo adds half a point of n per combo, truncated before the addition.
                        // Combo 5 gives 15 + 2 = TrueMagic(17), and combo 1 adds nothing.
                        myAttack[myID].SetUp(attack, 10, 1, "Earth", myChar[person].TrueMagic(15 + (int)(mySys.combo * 0.5f)), 1, 8);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2045:
                    {
                        // Combo adds one full point of n per combo. Combo 5 gives TrueMagic(40).
                        myAttack[myID].SetUp(attack, 10, 1, "Earth", myChar[person].TrueMagic(35 + mySys.combo), 1, 13);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;
                case 2046:
                    {
                        // Combo adds 1.5 points per combo, truncated. Combo 5 gives 70 + 7 =
                        // TrueMagic(77).
                        myAttack[myID].SetUp(attack, 10, 1, "Earth", myChar[person].TrueMagic(70 + (int)(mySys.combo * 1.5)), 1, 18);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // NPCs
                // Kotomi
                case 2047:
                    {
                        // "Poison" is matched after the switch to TruePoisonBoost.
                        myAttack[myID].SetUp(attack, 1000, 1, "Poison", myChar[person].TrueMagic(20), 1, 10);
                    }
                    break;
                case 2048:
                    {
                        // Same as 2047 with n doubled.
                        myAttack[myID].SetUp(attack, 1000, 1, "Poison", myChar[person].TrueMagic(40), 1, 10);
                    }
                    break;

                // Rosemary
                case 2049:
                    {
                        // Poison with target position 1.
                        myAttack[myID].SetUp(attack, 1, 1, "Poison", myChar[person].TrueMagic(32), 1, 5);
                    }
                    break;
                case 2050:
                    {
                        // Double the n of 2049.
                        myAttack[myID].SetUp(attack, 1, 1, "Poison", myChar[person].TrueMagic(64), 1, 5);
                    }
                    break;

                // Red Dummy
                case 2051:
                    {
                        // Sums TrueMagic(25) over all four party slots and scales the sum by 7%
                        // per combo point before truncating. At combo 0 the power is just that
                        // sum. The element is empty and the type argument 1, so no boost follows.
                        myAttack[myID].SetUp(attack, 1, 1, "", (int)((1 + 0.07f * mySys.combo) * (myChar[myQuest.party[0]].TrueMagic(25) + myChar[myQuest.party[1]].TrueMagic(25) + myChar[myQuest.party[2]].TrueMagic(25) + myChar[myQuest.party[3]].TrueMagic(25))), 1, 40);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                case 2052:
                    {
                        // Power 0 with type argument 3.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 8);
                    }
                    break;
                case 2053:
                    {
                        // Power 0, target position 1.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 6);
                    }
                    break;

                // Red Flustrated Heal
                case 2054:
                    {
                        // Integer halving of the caster's MaxHP, so 301 gives 150. Type argument 1
                        // with an empty element means the value is never boosted.
                        myAttack[myID].SetUp(attack, 3, 1, "", myChar[person].MaxHP / 2, 0, 3);
                    }
                    break;

                case 2055:
                    {
                        // Power 0 with type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 2);
                    }
                    break;
                case 2056:
                    {
                        // Power 0, final argument 25.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 25);
                    }
                    break;
                case 2057:
                    {
                        // Power 0, final argument 10.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Kotomi's Defensive Cast
                case 2058:
                    {
                        // The flat 40 is added after TrueMagic, so it is not affected by n. The
                        // whole sum is then multiplied by TrueHealBoost.
                        myAttack[myID].SetUp(attack, 2, 1, "Heal", myChar[person].TrueMagic(20) + 40, 0, 3);
                    }
                    break;
                // Rosemary's Guardian Shield
                case 2059:
                    {
                        // Like 2058 with a smaller base and target position 20. SetCombo(false,
                        // true) is one of the calls whose first flag is false, and this power does
                        // not read mySys.combo.
                        myAttack[myID].SetUp(attack, 20, 1, "Heal", myChar[person].TrueMagic(12) + 20, 0, 15);
                        myAttack[myID].SetCombo(false, true);
                    }
                    break;
                // Kotomi's Reflect Shield
                case 2060:
                    {
                        // Uses n 999 with no flat addition, then TrueHealBoost.
                        myAttack[myID].SetUp(attack, 2, 1, "Heal", myChar[person].TrueMagic(999), 0, 8);
                        myAttack[myID].SetCombo(false, true);
                    }
                    break;
                // Rosemary's True Reflect Shield
                case 2061:
                    {
                        // Same power as 2060, with target position 20 and 20 last.
                        myAttack[myID].SetUp(attack, 20, 1, "Heal", myChar[person].TrueMagic(999), 0, 20);
                        myAttack[myID].SetCombo(false, true);
                    }
                    break;
                // Rosemary's Protective Shield
                case 2062:
                    {
                        // The only Heal shield here that does not call SetCombo.
                        myAttack[myID].SetUp(attack, 20, 1, "Heal", myChar[person].TrueMagic(6) + 10, 0, 15);
                    }
                    break;

                case 2063:
                    {
                        // Power 0, type argument 1.
                        myAttack[myID].SetUp(attack, 1, 1, "", 0, 0, 4);
                    }
                    break;
                case 2064:
                    {
                        // Power 0 with type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 15);
                    }
                    break;
                case 2065:
                    {
                        // Same as 2064.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 15);
                    }
                    break;

                // Red Area Blast
                case 2066:
                    {
                        // Power 0 with type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;
                // Red Tail Slip
                case 2067:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 5);
                    }
                    break;

                case 2068:
                    {
                        // Power 0, final argument 10.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Healing Power
                case 2069:
                    {
                        // Half of MaxHP like 2054, but with type argument 3. No weapon element or
                        // boost is applied either way because the element stays empty.
                        myAttack[myID].SetUp(attack, 3, 3, "", myChar[person].MaxHP / 2, 0, 4);
                    }
                    break;

                // Red Rocket
                case 2070:
                    {
                        // Power 0 with type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Sling Tackle
                case 2071:
                    {
                        // Same as 2070.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Brutal Charge
                case 2072:
                    {
                        // Target position 1000 with power 0.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 6);
                    }
                    break;

                // Red Crisis Strike
                case 2073:
                    {
                        // Power 0, final argument 25.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 25);
                    }
                    break;
                // Red Desperate Strike
                case 2074:
                    {
                        // Like 2073 but with target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 25);
                    }
                    break;

                // Red Full Strike
                case 2075:
                    {
                        // Power 0, type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Paw Combo
                case 2076:
                    {
                        // Same as 2075.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Rising Charge
                case 2077:
                    {
                        // Target position 1000, power 0.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 7);
                    }
                    break;
                // Red Flying Charge
                case 2078:
                    {
                        // Target position 10, power 0.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 9);
                    }
                    break;

                // Red Full Tackle
                case 2079:
                    {
                        // Same as 2077.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 7);
                    }
                    break;
                // Red Full Dash
                case 2080:
                    {
                        // Same as 2078.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 9);
                    }
                    break;

                // Red Full Boom
                case 2081:
                    {
                        // Same as 2077.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 7);
                    }
                    break;
                // Red Full Blast
                case 2082:
                    {
                        // Same as 2078.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 9);
                    }
                    break;

                // RARUPASU SMASH
                case 2083:
                    {
                        // Power 0, target position 1.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 6);
                    }
                    break;

                // RARUPASU SPLASH
                case 2084:
                    {
                        // Power 0, target position 1000.
                        myAttack[myID].SetUp(attack, 1000, 3, "", 0, 0, 8);
                    }
                    break;

                // RARUPASU SLUG
                case 2085:
                    {
                        // Power 0, type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // RARUPASU BOP
                case 2086:
                    {
                        // Same as 2085.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Acceleration
                case 2087:
                    {
                        // Target position 2, power 0.
                        myAttack[myID].SetUp(attack, 2, 3, "", 0, 0, 5);
                    }
                    break;
                // Red Lil Acceleration
                case 2088:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Hype Up
                case 2089:
                    {
                        // Same as 2087.
                        myAttack[myID].SetUp(attack, 2, 3, "", 0, 0, 5);
                    }
                    break;
                // RARUPASU Hype Up
                case 2090:
                    {
                        // Same as 2088.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Defense Up
                case 2091:
                    {
                        // Same as 2087.
                        myAttack[myID].SetUp(attack, 2, 3, "", 0, 0, 5);
                    }
                    break;
                // RARUPASU Defense Up
                case 2092:
                    {
                        // Same as 2088.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Water Charging Up
                case 2093:
                    {
                        // Same as 2087.
                        myAttack[myID].SetUp(attack, 2, 3, "", 0, 0, 5);
                    }
                    break;
                // RARUPASU Charging Up
                case 2094:
                    {
                        // Same as 2088.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Acceleration Charging Up
                case 2095:
                    {
                        // Target position 20, final argument 20.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 20);
                    }
                    break;

                // RARUPASU Full Up
                case 2096:
                    {
                        // Same as 2088.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                // Red Impenetrable Knight Charge
                case 2097:
                    {
                        // Type argument 0 but power 0, so the weapon-element check stops at the
                        // power test.
                        myAttack[myID].SetUp(attack, 10, 0, "", 0, 0, 6);
                    }
                    break;

                // RARUPASU IRON BODY POWER
                case 2098:
                    {
                        // Type argument 0 with a nonzero TrueMagic power and an empty element.
                        // Unlike the other magic cases, this one takes myChar[person]'s weapon
                        // element after the switch and is boosted by it.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueMagic(15), 1, 15);
                    }
                    break;

                // RARUPASU END USER
                case 2099:
                    {
                        // Power 0, type argument 3.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 5);
                    }
                    break;

                // RARUPASU ALGORITHMIC CONTAGION
                case 2100:
                    {
                        // Type argument 0 with a nonzero TrueMagic power, so this takes the weapon
                        // element like 2098.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueMagic(40), 1, 15);
                    }
                    break;

                // RARUPASU COMPILER
                case 2101:
                    {
                        // Same as 2099.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 5);
                    }
                    break;

                // RARUPASU UPDATE
                case 2102:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 20);
                    }
                    break;

                // RARUPASU ISOLATE
                case 2103:
                    {
                        // Type argument 1 with an empty element, so the TrueMagic value is final.
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(12), 1, 20);
                    }
                    break;
                // RARUPASU KERNEL KRUSH
                case 2104:
                    {
                        // Same as 2099.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 5);
                    }
                    break;
                // RARUPASU INTERPRETER
                case 2105:
                    {
                        // Same shape as 2103 with n 22.
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(22), 1, 20);
                    }
                    break;

                // RARUPASU ABSTRACTION
                case 2106:
                    {
                        // Same shape as 2103 with n 34.
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(34), 1, 20);
                    }
                    break;
                // RARUPASU COALESCE
                case 2107:
                    {
                        // Type argument 0, so the weapon element and its boost apply.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueMagic(80), 1, 15);
                    }
                    break;
                // RARUPASU POLYROPHIC CODE
                case 2108:
                    {
                        // Type argument 1, empty element, no boost.
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(45), 1, 20);
                    }
                    break;

                // RARUPASU CACHE
                case 2109:
                    {
                        // Power 0, final argument 3.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 3);
                    }
                    break;

                // RARUPASU OOP
                case 2110:
                    {
                        // Same as 2109.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 3);
                    }
                    break;

                // RARUPASU LAZY
                case 2111:
                    {
                        // Same as 2109.
                        myAttack[myID].SetUp(attack, 1, 3, "", 0, 0, 3);
                    }
                    break;

                // RARUPASU serialize
                case 2112:
                    {
                        // Target position 10, power 0.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 15);
                    }
                    break;

                // RARUPASU ENCAPSULATE
                case 2113:
                    {
                        // Same as 2112.
                        myAttack[myID].SetUp(attack, 10, 3, "", 0, 0, 15);
                    }
                    break;

                // Red Holy Slot
                case 2114:
                    {
                        // "Earth" selects TrueEarthBoost after the switch.
                        myAttack[myID].SetUp(attack, 1, 1, "Earth", myChar[person].TrueMagic(65), 1, 5);
                    }
                    break;

                // Red Holy Slinger
                case 2115:
                    {
                        // Empty element with type argument 1, so no boost applies.
                        myAttack[myID].SetUp(attack, 1, 1, "", myChar[person].TrueMagic(40), 1, 7);
                    }
                    break;

                // Red Holy Devastator
                case 2116:
                    {
                        // Earth with n 110.
                        myAttack[myID].SetUp(attack, 1, 1, "Earth", myChar[person].TrueMagic(110), 1, 7);
                    }
                    break;

                // RARUPASU BARE METAL
                case 2117:
                    {
                        // Type argument 0 with 2 in the TrueHits position, so the weapon element
                        // applies.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueMagic(15), 2, 15);
                    }
                    break;
                // RARUPASU HEAP
                case 2118:
                    {
                        // Type argument 0, so the weapon element applies.
                        myAttack[myID].SetUp(attack, 10, 0, "", myChar[person].TrueMagic(20), 1, 15);
                    }
                    break;

                // RARUPASU IRONIC ATTACK
                case 2119:
                    {
                        // n rises with the caster's current HP. HP 500 adds (int)(500 × 0.2) =
                        // 100, so TrueMagic(170) is passed. A caster at low HP gets close to
                        // TrueMagic(70).
                        myAttack[myID].SetUp(attack, 1, 1, "", myChar[person].TrueMagic(70 + (int)(myChar[person].HP * 0.2f)), 1, 10);
                    }
                    break;
                // RARUPASU EMBEDDED ATTACK
                case 2120:
                    {
                        // Same HP rule on base 25. HP 500 passes TrueMagic(125).
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(25 + (int)(myChar[person].HP * 0.2f)), 1, 12);
                    }
                    break;

                // RARUPASU HEAL
                case 2121:
                    {
                        // Type argument 0 with a nonzero power, so it takes the weapon element and
                        // boost.
                        myAttack[myID].SetUp(attack, 100, 0, "", myChar[person].TrueMagic(23), 2, 15);
                    }
                    break;
                // RARUPASU HEAP ATTACK
                case 2122:
                    {
                        // Type argument 0, so the weapon element applies.
                        myAttack[myID].SetUp(attack, 10, 0, "", myChar[person].TrueMagic(30), 1, 15);
                    }
                    break;

                // Red Holy Slinger (MAX)
                case 2123:
                    {
                        // Earth with n 180, the largest Earth base.
                        myAttack[myID].SetUp(attack, 1, 1, "Earth", myChar[person].TrueMagic(180), 1, 9);
                    }
                    break;

                // RARUPASU RECURSE
                case 2124:
                    {
                        // HP rule on base 100. HP 500 passes TrueMagic(200).
                        myAttack[myID].SetUp(attack, 1, 1, "", myChar[person].TrueMagic(100 + (int)(myChar[person].HP * 0.2f)), 1, 12);
                    }
                    break;
                // RARUPASU POLYMORPHIC TROJAN CODE
                case 2125:
                    {
                        // HP rule on base 40. HP 500 passes TrueMagic(140).
                        myAttack[myID].SetUp(attack, 10, 1, "", myChar[person].TrueMagic(40 + (int)(myChar[person].HP * 0.2f)), 1, 14);
                    }
                    break;

                // COMBO ATTACKS
                // Azami's Bloody Summon
                case 4001:
                    {
                        // The combo attacks read fixed myChar indices, not person, so they use
                        // those members' stats wherever they stand in the party. LV / 2 is integer
                        // division, so LV 15 gives n = 4 + 7 = 11. The Aqua boost after the switch
                        // still comes from myChar[person].
                        myAttack[myID].SetUp(attack, 10, 1, "Aqua", myChar[0].TrueMagic(4 + myChar[0].LV / 2) + myChar[1].TrueMagic(4 + myChar[1].LV / 2), 0, 12);
                    }
                    break;

                // Azami's Blitz Slash
                case 4002:
                    {
                        // The combined strength of myChar[0] and myChar[2] grows 20% per combo
                        // point. Strengths 10 and 10 at combo 5 give (13 + 13) × 2 = 52.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)((myChar[0].TrueStrength() * 1.3 + myChar[2].TrueStrength() * 1.3) * (1 + mySys.combo * 0.2)), 1, 6);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // Azami's Brutal Laugh
                case 4003:
                    {
                        // Power 0 with type argument 0, so nothing changes after the switch.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 2);
                    }
                    break;

                // Azami's Demon Container
                case 4004:
                    {
                        // Each member's own LV is passed as n, so the power rises with both
                        // levels.
                        myAttack[myID].SetUp(attack, 10, 1, "Dark", myChar[0].TrueMagic(myChar[0].LV) + myChar[3].TrueMagic(myChar[3].LV), 1, 15);
                    }
                    break;

                // Eres' Cold Gaze
                case 4005:
                    {
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 5);
                    }
                    break;

                // Rinny's Therapy
                case 4006:
                    {
                        // Type argument 0 with an empty element. The weapon element applied is
                        // myChar[person]'s, even though the power comes from myChar[2] and
                        // myChar[3].
                        myAttack[myID].SetUp(attack, 10, 0, "", (int)((myChar[2].TrueStrength() + myChar[3].TrueStrength()) * 0.85), 1, 8);
                    }
                    break;

                // Ruby's Foam Therapy
                case 4007:
                    {
                        // Power 0, type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;

                // Ruby's Bear Therapy
                case 4008:
                    {
                        // Same as 4007.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 5);
                    }
                    break;

                // Dawn's Union
                case 4009:
                    {
                        // Combo adds 8% per point. Strengths summing to 50 give 20 at combo 0.
                        // This is the one combo-reading case that calls SetCombo(true, false).
                        myAttack[myID].SetUp(attack, 100, 0, "", (int)((myChar[2].TrueStrength() + myChar[4].TrueStrength()) * 0.4 * (1 + mySys.combo * 0.08)), 3, 7);
                        myAttack[myID].SetCombo(true, false);
                    }
                    break;

                // Elf's Hunter Premium Order
                case 4010:
                    {
                        // Power 0, type argument 0.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 5);
                    }
                    break;

                // Elf's Wild Boars Combo
                case 4011:
                    {
                        // Power 0, final argument 6.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 6);
                    }
                    break;

                // Elf's Cats Combination
                case 4012:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 0, "", 0, 0, 3);
                    }
                    break;

                // Elf's Dog Breed Order
                case 4013:
                    {
                        // Power 0, final argument 4.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 4);
                    }
                    break;

                // Dawn's Flop
                case 4014:
                    {
                        // Holy, so TrueLightBoost of myChar[person] scales the sum.
                        myAttack[myID].SetUp(attack, 10, 1, "Holy", myChar[3].TrueMagic(35) + myChar[5].TrueMagic(35), 1, 7);
                    }
                    break;

                // Su's Holy Deathmatch
                case 4015:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 0, "", 0, 0, 4);
                    }
                    break;

                // Ine's Petshop
                case 4016:
                    {
                        // Strengths summing to 50 give 60, passed with 4 in the TrueHits position.
                        myAttack[myID].SetUp(attack, 100, 0, "", (int)((myChar[0].TrueStrength() + myChar[6].TrueStrength()) * 1.2), 4, 12);
                    }
                    break;

                // Ruby's Ultimate Ruin (Combo power varies)
                case 4017:
                    {
                        // Combo adds 25% per point. myChar[1] strength 40 at combo 4 gives 100 × 2
                        // = 200.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)(myChar[1].TrueStrength() * 2.5 * (1 + mySys.combo * 0.25)), 1, 11);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // Emi's Cool Hand OFFENSIVE
                case 4018:
                    {
                        // No combo scaling. Strengths summing to 50 give 225.
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)((myChar[2].TrueStrength() + myChar[6].TrueStrength()) * 4.5), 1, 6);
                    }
                    break;

                // Emi's Cool Bomb OFFENSIVE
                case 4019:
                    {
                        // Fire sum of two TrueMagic(80) values, then TrueFireBoost.
                        myAttack[myID].SetUp(attack, 10, 1, "Fire", myChar[3].TrueMagic(80) + myChar[6].TrueMagic(80), 1, 20);
                    }
                    break;

                // Emi's Cool Hand DEFENSIVE
                case 4020:
                    {
                        // Power 0, type argument 0.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 5);
                    }
                    break;

                // Emi's Cool Bomb DEFENSIVE
                case 4021:
                    {
                        // Power 0, final argument 4.
                        myAttack[myID].SetUp(attack, 3, 0, "", 0, 0, 4);
                    }
                    break;

                // Red's Glowing Blast - Defense Up!
                case 4022:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 15);
                    }
                    break;

                // Red's Glowing Blast - Electrify
                case 4023:
                    {
                        // Same as 4022 with 10 last.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;

                case 4024:
                    {
                        // LV × 1.75 is truncated before TrueMagic, so LV 10 passes n = 17 for that
                        // member.
                        myAttack[myID].SetUp(attack, 10, 1, "Earth", myChar[3].TrueMagic((int)(myChar[3].LV * 1.75f)) + myChar[11].TrueMagic((int)(myChar[11].LV * 1.75f)), 1, 25);
                    }
                    break;
                case 4025:
                    {
                        // Power 0, type argument 3.
                        myAttack[myID].SetUp(attack, 3, 3, "", 0, 0, 12);
                    }
                    break;
                case 4026:
                    {
                        // Target position 20, power 0.
                        myAttack[myID].SetUp(attack, 20, 3, "", 0, 0, 10);
                    }
                    break;
                case 4027:
                    {
                        // Same formula as 4002 on myChar[10] and myChar[11].
                        myAttack[myID].SetUp(attack, 1, 0, "", (int)((myChar[10].TrueStrength() * 1.3 + myChar[11].TrueStrength() * 1.3) * (1 + mySys.combo * 0.2)), 1, 6);
                        myAttack[myID].SetCombo(true, true);
                    }
                    break;

                // ENEMY-ONLY COMBO ATTACKS
                // Dawn Union
                case 5001:
                    {
                        // Ids 5001 through 5025 all pass the same numbers: 999 in the target
                        // position and zeros after the empty element. With power 0, the steps
                        // after the switch change nothing.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Rinny Combo
                case 5002:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Red Soccer
                case 5003:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Red Burst
                case 5004:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Super Rarupasu
                case 5005:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // AZAMI ALLIANCE
                case 5006:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Rarupasu Hypertech
                case 5007:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Rarupasu Validator
                case 5008:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Ross
                case 5009:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Ine Ross
                case 5010:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Red Six
                case 5011:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Red Obey
                case 5012:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Azami 6
                case 5013:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Ross 6
                case 5014:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Ine 6
                case 5015:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Emi 6
                case 5016:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Eres 6
                case 5017:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Red 6
                case 5018:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Argon 6
                case 5019:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Dawn 6
                case 5020:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Eres 6
                case 5021:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Rue 6
                case 5022:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Pik 6
                case 5023:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Su 6
                case 5024:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;
                // Elf 6
                case 5025:
                    {
                        // Same as 5001.
                        myAttack[myID].SetUp(attack, 999, 0, "", 0, 0, 0);
                    }
                    break;

                // STATS CHANGES
                case 6001:
                    // These 6000-range ids call StatsSetUp with seven integers instead of SetUp.
                    // None reads the caster's stats or mySys.combo, so an id always passes the
                    // same numbers. The element and boost steps after the switch then read
                    // whatever type, power and element the entry holds after this call.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 0, 30, 0);
                    break;
                case 6002:
                    // Values in the second and fourth positions.
                    myAttack[myID].StatsSetUp(0, 15, 0, 30, 0, 0, 0);
                    break;
                case 6003:
                    // A single value in the fifth position.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 30, 0, 0);
                    break;
                case 6004:
                    // Values in the last two positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 15, 15);
                    break;
                case 6005:
                    // 10 in each of the last five positions. 6024 passes the same numbers.
                    myAttack[myID].StatsSetUp(0, 0, 10, 10, 10, 10, 10);
                    break;
                case 6006:
                    // Values in the first two positions.
                    myAttack[myID].StatsSetUp(20, 20, 0, 0, 0, 0, 0);
                    break;
                case 6007:
                    // Values in the third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 25, 25, 0, 0, 0);
                    break;
                case 6008:
                    // Values in the third and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 20, 0, 0);
                    break;
                // Has no call at all, so the entry keeps whatever it held, and the steps after the
                // switch still run on it.
                case 6009:
                    {
                    }
                    break;
                case 6010:
                    // Values in the first and sixth positions.
                    myAttack[myID].StatsSetUp(20, 0, 0, 0, 0, 30, 0);
                    break;
                case 6011:
                    // Values in the second and fourth positions.
                    myAttack[myID].StatsSetUp(0, 20, 0, 20, 0, 0, 0);
                    break;
                case 6012:
                    // Values in the first two positions.
                    myAttack[myID].StatsSetUp(25, 25, 0, 0, 0, 0, 0);
                    break;
                case 6013:
                    // Values in the last two positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 30, 30);
                    break;
                case 6014:
                    // Fifth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 40, 0, 0);
                    break;
                case 6015:
                    // Third position only.
                    myAttack[myID].StatsSetUp(0, 0, 40, 0, 0, 0, 0);
                    break;
                case 6016:
                    // Fourth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 40, 0, 0, 0);
                    break;
                case 6017:
                    // First two positions.
                    myAttack[myID].StatsSetUp(30, 30, 0, 0, 0, 0, 0);
                    break;
                case 6018:
                    // First and sixth positions.
                    myAttack[myID].StatsSetUp(20, 0, 0, 0, 0, 20, 0);
                    break;
                case 6019:
                    // Second and seventh positions.
                    myAttack[myID].StatsSetUp(0, 20, 0, 0, 0, 0, 20);
                    break;
                case 6020:
                    // First and third positions.
                    myAttack[myID].StatsSetUp(40, 0, 30, 0, 0, 0, 0);
                    break;
                case 6021:
                    // 15 in each of the last five positions.
                    myAttack[myID].StatsSetUp(0, 0, 15, 15, 15, 15, 15);
                    break;
                case 6022:
                    // First two positions.
                    myAttack[myID].StatsSetUp(35, 35, 0, 0, 0, 0, 0);
                    break;
                case 6023:
                    // Same numbers as 6001.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 0, 30, 0);
                    break;
                case 6024:
                    // Same numbers as 6005.
                    myAttack[myID].StatsSetUp(0, 0, 10, 10, 10, 10, 10);
                    break;
                case 6025:
                    // Last three positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 20, 20, 20);
                    break;
                case 6026:
                    // Second position only.
                    myAttack[myID].StatsSetUp(0, 40, 0, 0, 0, 0, 0);
                    break;
                case 6027:
                    // First two positions.
                    myAttack[myID].StatsSetUp(40, 40, 0, 0, 0, 0, 0);
                    break;

                // Third position only, at 50.
                case 6028:
                    myAttack[myID].StatsSetUp(0, 0, 50, 0, 0, 0, 0);
                    break;
                case 6029:
                    // Fourth position only, at 50.
                    myAttack[myID].StatsSetUp(0, 0, 0, 50, 0, 0, 0);
                    break;
                case 6030:
                    // Fifth position only, at 50.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 50, 0, 0);
                    break;
                case 6031:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 30, 20, 0, 0);
                    break;
                case 6032:
                    // Second and fourth positions.
                    myAttack[myID].StatsSetUp(0, 20, 0, 30, 0, 0, 0);
                    break;
                case 6033:
                    // Fifth and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 30, 30, 0);
                    break;
                case 6034:
                    // Third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 30, 0, 0, 0);
                    break;

                // Third position only, at 30.
                case 6035:
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 0, 0, 0);
                    break;
                case 6036:
                    // Fourth position only, at 30.
                    myAttack[myID].StatsSetUp(0, 0, 0, 30, 0, 0, 0);
                    break;
                case 6037:
                    // Seventh position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 0, 40);
                    break;
                case 6038:
                    // Fifth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 20, 0, 40);
                    break;
                case 6039:
                    // Second and fourth positions.
                    myAttack[myID].StatsSetUp(0, 30, 0, 30, 0, 0, 0);
                    break;
                case 6040:
                    // Second and fifth positions.
                    myAttack[myID].StatsSetUp(0, 30, 0, 0, 30, 0, 0);
                    break;
                case 6041:
                    // Third through fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 20, 20, 20, 0, 0);
                    break;
                case 6042:
                    // 20 in each of the last five positions.
                    myAttack[myID].StatsSetUp(0, 0, 20, 20, 20, 20, 20);
                    break;
                case 6043:
                    // Third and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 30, 0, 0);
                    break;
                case 6044:
                    // First two positions.
                    myAttack[myID].StatsSetUp(30, 20, 0, 0, 0, 0, 0);
                    break;
                case 6045:
                    // First and third positions.
                    myAttack[myID].StatsSetUp(30, 0, 30, 0, 0, 0, 0);
                    break;
                case 6046:
                    // Second and fifth positions.
                    myAttack[myID].StatsSetUp(0, 20, 0, 0, 30, 0, 0);
                    break;
                case 6047:
                    // Third, fifth and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 20, 0, 20, 20, 0);
                    break;

                case 6048:
                    // First and fourth positions.
                    myAttack[myID].StatsSetUp(50, 0, 0, 30, 0, 0, 0);
                    break;
                case 6049:
                    // Second position only.
                    myAttack[myID].StatsSetUp(0, 30, 0, 0, 0, 0, 0);
                    break;
                // Like 6009, it makes no call and leaves the entry unchanged.
                case 6050:
                    {
                    }
                    break;
                case 6051:
                    // First and sixth positions.
                    myAttack[myID].StatsSetUp(30, 0, 0, 0, 0, 30, 0);
                    break;
                case 6052:
                    // Same numbers as 6019.
                    myAttack[myID].StatsSetUp(0, 20, 0, 0, 0, 0, 20);
                    break;
                case 6053:
                    // Last two positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 20, 20);
                    break;

                case 6054:
                    // Sixth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 40, 0);
                    break;
                case 6055:
                    // Third and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 0, 20, 0);
                    break;
                case 6056:
                    // Third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 20, 30, 0, 0, 0);
                    break;
                case 6057:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 50, 30, 0, 0);
                    break;
                case 6058:
                    // First and fourth positions.
                    myAttack[myID].StatsSetUp(30, 0, 0, 50, 0, 0, 0);
                    break;

                case 6059:
                    // Third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 40, 0, 0, 0);
                    break;
                case 6060:
                    // Fourth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 50, 0, 0, 0);
                    break;
                case 6061:
                    // First and fourth positions.
                    myAttack[myID].StatsSetUp(20, 0, 0, 30, 0, 0, 0);
                    break;
                case 6062:
                    // First position only.
                    myAttack[myID].StatsSetUp(30, 0, 0, 0, 0, 0, 0);
                    break;
                case 6063:
                    // First position only, at 40.
                    myAttack[myID].StatsSetUp(40, 0, 0, 0, 0, 0, 0);
                    break;
                case 6064:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 20, 20, 0, 0);
                    break;

                // Same numbers as 6028.
                case 6065:
                    myAttack[myID].StatsSetUp(0, 0, 50, 0, 0, 0, 0);
                    break;
                case 6066:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 30, 10, 0, 0);
                    break;
                case 6067:
                    // Third position only, at 35.
                    myAttack[myID].StatsSetUp(0, 0, 35, 0, 0, 0, 0);
                    break;
                case 6068:
                    // Last two positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 20, 30);
                    break;
                case 6069:
                    // First position only, at 50.
                    myAttack[myID].StatsSetUp(50, 0, 0, 0, 0, 0, 0);
                    break;
                case 6070:
                    // Third position only, at 60.
                    myAttack[myID].StatsSetUp(0, 0, 60, 0, 0, 0, 0);
                    break;
                case 6071:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 30, 30, 0, 0);
                    break;
                case 6072:
                    // Third and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 60, 0, 0, 40, 0);
                    break;
                case 6073:
                    // Third position only, at 80.
                    myAttack[myID].StatsSetUp(0, 0, 80, 0, 0, 0, 0);
                    break;
                case 6074:
                    // First, sixth and seventh positions.
                    myAttack[myID].StatsSetUp(40, 0, 0, 0, 0, 40, 40);
                    break;
                case 6075:
                    // Third and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 80, 0, 0, 40, 0);
                    break;
                case 6076:
                    // Fourth position at 100, the largest value passed to StatsSetUp.
                    myAttack[myID].StatsSetUp(0, 0, 0, 100, 0, 0, 0);
                    break;
                case 6077:
                    // Fifth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 30, 0, 30);
                    break;

                // Ids 6078 to 6080 have no case, so like any unmatched id they leave the entry as
                // it was.
                case 6081:
                    myAttack[myID].StatsSetUp(0, 0, 20, 0, 0, 30, 0);
                    break;
                case 6082:
                    // Fourth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 30, 0, 0, 20);
                    break;
                case 6083:
                    // Fourth and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 40, 20, 0, 0);
                    break;
                case 6084:
                    // Fourth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 40, 0, 0, 20);
                    break;
                case 6085:
                    // First two positions.
                    myAttack[myID].StatsSetUp(20, 30, 0, 0, 0, 0, 0);
                    break;
                case 6086:
                    // Fifth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 20, 0, 20);
                    break;
                case 6087:
                    // Fourth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 60, 0, 0, 0);
                    break;
                case 6088:
                    // Second and fourth positions.
                    myAttack[myID].StatsSetUp(0, 40, 0, 40, 0, 0, 0);
                    break;
                case 6089:
                    // First and fourth positions.
                    myAttack[myID].StatsSetUp(30, 0, 0, 40, 0, 0, 0);
                    break;
                case 6090:
                    // Fourth and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 20, 0, 20, 0);
                    break;
                case 6091:
                    // Fourth and sixth positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 40, 0, 20, 0);
                    break;
                case 6092:
                    // Same numbers as 6062.
                    myAttack[myID].StatsSetUp(30, 0, 0, 0, 0, 0, 0);
                    break;
                case 6093:
                    // Seventh position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 0, 30);
                    break;
                case 6094:
                    // Fifth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 60, 0, 0);
                    break;
                case 6095:
                    // Third and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 0, 0, 0, 20);
                    break;
                case 6096:
                    // Sixth position only.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 50, 0);
                    break;
                case 6097:
                    // Sixth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 0, 30, 20);
                    break;
                case 6098:
                    // First and sixth positions.
                    myAttack[myID].StatsSetUp(40, 0, 0, 0, 0, 30, 0);
                    break;
                case 6099:
                    // First and seventh positions.
                    myAttack[myID].StatsSetUp(40, 0, 0, 0, 0, 0, 30);
                    break;
                case 6100:
                    // Third and fifth positions.
                    myAttack[myID].StatsSetUp(0, 0, 40, 0, 30, 0, 0);
                    break;
                case 6101:
                    // Third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 40, 30, 0, 0, 0);
                    break;
                case 6102:
                    // First and third positions.
                    myAttack[myID].StatsSetUp(40, 0, 30, 0, 0, 0, 0);
                    break;
                case 6103:
                    // First and fifth positions.
                    myAttack[myID].StatsSetUp(40, 0, 0, 0, 30, 0, 0);
                    break;
                case 6104:
                    // Third and fourth positions.
                    myAttack[myID].StatsSetUp(0, 0, 30, 20, 0, 0, 0);
                    break;
                case 6105:
                    // First two positions.
                    myAttack[myID].StatsSetUp(40, 20, 0, 0, 0, 0, 0);
                    break;
                case 6106:
                    // Fifth and seventh positions.
                    myAttack[myID].StatsSetUp(0, 0, 0, 0, 30, 0, 20);
                    break;
                case 6107:
                    // First and fourth positions.
                    myAttack[myID].StatsSetUp(30, 0, 0, 30, 0, 0, 0);
                    break;
                case 6501:
                    // The literal 6501 equals attack here. This is the only 6000-range id that
                    // uses SetUp, with zero power and an empty element, so the steps below leave
                    // it unchanged.
                    myAttack[myID].SetUp(6501, 0, 0, "", 0, 0, 0);
                    break;
            }
            // All three tests must hold before the weapon element is copied: type 0, nonzero
            // power, and an empty element. The type test uses the entry's stored type, so any case
            // passing 0 in that position qualifies, including the magic-based 2098, 2100 and 2107.
            if (myAttack[myID].type == 0)
            {
                // Zero-power entries are left without an element, so the boost steps below see an
                // empty string and skip them.
                if (myAttack[myID].power != 0)
                {
                    // An element set by the case is kept. Only an empty one is replaced, so Fire
                    // at 1001 stays Fire whatever the weapon is.
                    if (myAttack[myID].element == "")
                    {
                        // If the caster's weapon has no element the entry stays empty, and none of
                        // the boost tests below match.
                        if (myChar[person].WeaponElement != "")
                        {
                            myAttack[myID].element = myChar[person].WeaponElement;
                        }
                    }
                }
            }
            // CHAR BOOST
            if (myAttack[myID].element == "Earth")
            {
                // Each test below compares against one fixed string, so at most one boost
                // multiplies the power, and any element outside these nine is left unboosted. The
                // product is truncated, so power 184 with a boost of 1.5 becomes 276. The boost
                // always comes from myChar[person], even for combo attacks built from other
                // members' stats.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueEarthBoost());
            }
            if (myAttack[myID].element == "Wind")
            {
                // Wind entries, including physical ones that took a Wind weapon element above, are
                // scaled here.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueWindBoost());
            }
            if (myAttack[myID].element == "Aqua")
            {
                // Aqua entries are scaled by TrueAquaBoost.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueAquaBoost());
            }
            if (myAttack[myID].element == "Fire")
            {
                // Fire entries are scaled by TrueFireBoost.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueFireBoost());
            }
            if (myAttack[myID].element == "Elec")
            {
                // Elec entries are scaled by TrueElecBoost.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueElecBoost());
            }
            if (myAttack[myID].element == "Holy")
            {
                // The "Holy" element is scaled by the method named TrueLightBoost.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueLightBoost());
            }
            if (myAttack[myID].element == "Dark")
            {
                // Dark entries are scaled by TrueDarkBoost.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueDarkBoost());
            }
            if (myAttack[myID].element == "Poison")
            {
                // "Poison" is only set by the 2047–2050 cases, or by a weapon element of that
                // name.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TruePoisonBoost());
            }
            if (myAttack[myID].element == "Heal")
            {
                // "Heal" entries are the shield cases 2058–2062. Their power, flat additions
                // included, is multiplied here.
                myAttack[myID].power = (int)(myAttack[myID].power * myChar[person].TrueHealBoost());
            }
        }
    }
}
