/*
 * Picks the two numbers to hand to the current menu's UpDownInt for a given myChar index and theLV
 * value. It does this with a nested switch: the outer one on theChar, an inner one on theLV, and
 * in some cells a HasAbility check or a Mag threshold that chooses between pairs. Every call goes
 * to myMenu[mySys.currentmenu], so mySys.currentmenu must already index the menu that should
 * receive the pair. Many branches test HasAbility for a number that the same character's table
 * passes to UpDownInt at a lower theLV, so higher cells depend on what the character already
 * reports. Any theLV above 40 skips every table cell and reaches one shared pair after the switch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Video;

namespace Cthulhu_Saves_the_World
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Makes at most one UpDownInt call per invocation. The call comes from the matching table
		/// cell when theLV is 40 or below, or from the shared block at the end when theLV exceeds
		/// 40. A theChar/theLV combination with no matching cell, such as theChar 0 with theLV 3 or
		/// theChar 2 with theLV 10, makes no call at all. Nothing is returned; the only effect is
		/// through UpDownInt.
		/// </summary>
		public void SetLVUpOptions(int theChar, int theLV)
		{
			// theChar indexes myChar in character 0's theLV 40 cell, so it is expected to match a
			// myChar slot. Values outside 0 to 11 have no case here and only reach the theLV > 40
			// check below.
			switch (theChar)
			{
				case 0:
					// Character 0's table starts at theLV 4, so theLV values 1 to 3 make no call.
					switch (theLV)
					{
						// 5007 here is the same number the theLV 31 cell tests with HasAbility, so
						// it decides which pair that later cell passes.
						case 4: myMenu[mySys.currentmenu].UpDownInt(5007, 5008);break;
						case 5: myMenu[mySys.currentmenu].UpDownInt(6001, 6002);break; 
						// 2001 here is the number the theLV 16 cell checks, which in turn feeds
						// the theLV 29 cell.
						case 6: myMenu[mySys.currentmenu].UpDownInt(2001, 1001);break; 
						case 7: myMenu[mySys.currentmenu].UpDownInt(6003, 6004);break; 
						case 8: myMenu[mySys.currentmenu].UpDownInt(6005, 6006);break; 
						case 9: myMenu[mySys.currentmenu].UpDownInt(2052, 2053);break; 
						// The pair (6007, 6008) repeats unchanged at theLV 26, so the same two
						// numbers reach UpDownInt twice for this character.
						case 10: myMenu[mySys.currentmenu].UpDownInt(6007, 6008);break; 
						// 1009 is tested again at theLV 40, but only on the path where Mag is
						// below 400.
						case 11: myMenu[mySys.currentmenu].UpDownInt(1009, 1010);break;
						case 12: myMenu[mySys.currentmenu].UpDownInt(6010, 6011);break; 
						// 2012 here is the number the theLV 24 cell checks.
						case 13: myMenu[mySys.currentmenu].UpDownInt(2012, 2054);break; 
						case 14: myMenu[mySys.currentmenu].UpDownInt(6005, 6012);break; 
						// 2017 here is checked in the theLV 35 cell together with 2021 from theLV
						// 23. The same pair (2017, 2018) also appears for character 3 at theLV 12.
						case 15: myMenu[mySys.currentmenu].UpDownInt(2017, 2018);break; 
						case 16: 
							// Keyed on 2001 from theLV 6. With it the pair is (2003, 2004);
							// without it the pair is (1017, 6024). Each outcome feeds a different
							// branch of the theLV 29 cell.
							if (HasAbility(theChar, 2001))
							{
								myMenu[mySys.currentmenu].UpDownInt(2003, 2004);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(1017, 6024);
							}
							break;
						case 17: myMenu[mySys.currentmenu].UpDownInt(6013, 6014);break; 
						case 18: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 19: myMenu[mySys.currentmenu].UpDownInt(1019, 2047);break;
						case 20: myMenu[mySys.currentmenu].UpDownInt(6005, 6017);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(6501, 5016);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(6018, 6019);break;
						// 2021 here is the second number the theLV 35 cell checks.
						case 23: myMenu[mySys.currentmenu].UpDownInt(1007, 2021);break; 
						case 24: 
							// Keyed on 2012 from theLV 13. Only the first number differs between
							// the two pairs; the second stays 6035.
							if (HasAbility(theChar, 2012))
							{
								myMenu[mySys.currentmenu].UpDownInt(2014, 6035);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6063, 6035);
							}
							break;
						case 25: myMenu[mySys.currentmenu].UpDownInt(5009, 6016);break;
						case 26: myMenu[mySys.currentmenu].UpDownInt(6007, 6008);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(1020, 2055);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(1024, 1025);break; 
						case 29: 
							// Tests 2003, then 2004, then 1017, which are the numbers the theLV 16
							// cell can pass. Because 2003 is tested first, a character reporting
							// both 2003 and 2004 gets (2006, 2007), and the 2004 branch is not
							// reached. Holding only 1017, from the (1017, 6024) path, gives (1018,
							// 1002). Holding none of the three gives (1002, 6035).
							if (HasAbility(theChar, 2003))
							{
								myMenu[mySys.currentmenu].UpDownInt(2006, 2007);
							}
							else
							{
								if (HasAbility(theChar, 2004))
								{
									myMenu[mySys.currentmenu].UpDownInt(2007, 2008);
								}
								else
								{
									if (HasAbility(theChar, 1017))
									{
										myMenu[mySys.currentmenu].UpDownInt(1018, 1002);
									}
									else
									{
										myMenu[mySys.currentmenu].UpDownInt(1002, 6035);
									}
								}
							}
							break;
						case 30: myMenu[mySys.currentmenu].UpDownInt(6021, 6022);break; 
						case 31: 
							// Keyed on 5007 from theLV 4: with it the pair is (5010, 5011),
							// otherwise (5016, 6016).
							if (HasAbility(theChar, 5007))
							{
								myMenu[mySys.currentmenu].UpDownInt(5010, 5011);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(5016, 6016);
							}
							break;
						case 32: myMenu[mySys.currentmenu].UpDownInt(6001, 6024);break;
						case 33: myMenu[mySys.currentmenu].UpDownInt(6025, 6026);break;
						case 34: myMenu[mySys.currentmenu].UpDownInt(5012, 5013);break;
						case 35: 
							// Two independent checks give four outcomes. 2017, passed at theLV 15,
							// picks the first number: 2019 with it, 2020 without. 2021, passed at
							// theLV 23, picks the second: 2022 with it, 6035 without. For example,
							// 2017 without 2021 gives (2019, 6035).
							if (HasAbility(theChar, 2017))
							{
								if (HasAbility(theChar, 2021))
								{
									myMenu[mySys.currentmenu].UpDownInt(2019, 2022);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2019, 6035);
								}
							}
							else
							{
								if (HasAbility(theChar, 2021))
								{
									myMenu[mySys.currentmenu].UpDownInt(2020, 2022);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2020, 6035);
								}
							}
							break;
						case 36: myMenu[mySys.currentmenu].UpDownInt(6021, 6027);break;
						case 37: myMenu[mySys.currentmenu].UpDownInt(6028, 6029);break;
						case 38: myMenu[mySys.currentmenu].UpDownInt(1046, 2051);break;
						case 39: myMenu[mySys.currentmenu].UpDownInt(5006, 6030);break; 
						case 40: 
							// The negated test sends a Mag of 400 or more down the first branch. A
							// Mag of 400 gives (2010, 6005). A Mag of 399 falls to the 1009 check
							// and gets (1011, 1012) or (1013, 1014). This is the only cell in the
							// method that reads a character field instead of calling HasAbility.
							if (!(myChar[theChar].Mag < 400))
							{
								myMenu[mySys.currentmenu].UpDownInt(2010, 6005);
							}
							else
							{
								if (HasAbility(theChar, 1009))
								{
									myMenu[mySys.currentmenu].UpDownInt(1011, 1012);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(1013, 1014);
								}
							}
							break;
					}
					break;
				case 1:
					// Character 1's table starts at theLV 5.
					switch (theLV)
					{
						case 5: myMenu[mySys.currentmenu].UpDownInt(5014, 5010);break; 
						// 1026 here and 1028 at theLV 12 are both tested by the theLV 34 cell.
						case 6: myMenu[mySys.currentmenu].UpDownInt(1026, 2077);break; 
						case 7: myMenu[mySys.currentmenu].UpDownInt(5021, 6015);break; 
						case 8: myMenu[mySys.currentmenu].UpDownInt(2056, 2057);break; 
						// 5015 here is the number the theLV 22 cell checks.
						case 9: myMenu[mySys.currentmenu].UpDownInt(2060, 5015);break; 
						// (6021, 6012) appears again at theLV 17 for this character.
						case 10: myMenu[mySys.currentmenu].UpDownInt(6021, 6012);break; 
						case 11: myMenu[mySys.currentmenu].UpDownInt(6031, 6032);break; 
						case 12: myMenu[mySys.currentmenu].UpDownInt(1028, 2079);break; 
						case 13: myMenu[mySys.currentmenu].UpDownInt(6026, 6077);break; 
						// 1030 here and 1032 at theLV 16 feed the two checks in the theLV 35 cell.
						case 14: myMenu[mySys.currentmenu].UpDownInt(1030, 2047);break; 
						case 15: myMenu[mySys.currentmenu].UpDownInt(6034, 6012);break;
						case 16: myMenu[mySys.currentmenu].UpDownInt(1032, 2081);break; 
						case 17: myMenu[mySys.currentmenu].UpDownInt(6021, 6012);break; 
						case 18: myMenu[mySys.currentmenu].UpDownInt(1034, 1035);break; 
						// 1036 here decides the theLV 29 cell.
						case 19: myMenu[mySys.currentmenu].UpDownInt(1036, 2025);break;
						case 20: myMenu[mySys.currentmenu].UpDownInt(6035, 5016);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(5020, 6036);break; 
						case 22: 
							// Only the first number depends on 5015 from theLV 9; the second is
							// 6014 either way.
							if (HasAbility(theChar, 5015))
							{
								myMenu[mySys.currentmenu].UpDownInt(5017, 6014);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6037, 6014);
							}
							break;
						case 23: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 24: myMenu[mySys.currentmenu].UpDownInt(6034, 6038);break; 
						case 25: myMenu[mySys.currentmenu].UpDownInt(1004, 2076);break;
						case 26: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6039, 6040);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(6041, 6013);break; 
						case 29: 
							// With 1036 from theLV 19 the pair is (1037, 6016). Without it the
							// pair is (2026, 6035), so both numbers change.
							if (HasAbility(theChar, 1036))
							{
								myMenu[mySys.currentmenu].UpDownInt(1037, 6016);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2026, 6035);
							}
							break;
						case 30: myMenu[mySys.currentmenu].UpDownInt(6007, 6016);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(2061, 2059);break; 
						case 32: myMenu[mySys.currentmenu].UpDownInt(6007, 6015);break; 
						case 33: myMenu[mySys.currentmenu].UpDownInt(6042, 6022);break; 
						case 34: 
							// 1026, from theLV 6, picks the first number: 1027 with it, 2078
							// without. 1028, from theLV 12, picks the second: 1029 with it, 2080
							// without. For example, 1028 without 1026 gives (2078, 1029).
							if (HasAbility(theChar, 1026))
							{
								if (HasAbility(theChar, 1028))
								{
									myMenu[mySys.currentmenu].UpDownInt(1027, 1029);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(1027, 2080);
								}
							}
							else
							{
								if (HasAbility(theChar, 1028))
								{
									myMenu[mySys.currentmenu].UpDownInt(2078, 1029);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2078, 2080);
								}
							}
							break;
						case 35: 
							// Same layout as the theLV 34 cell. 1030 from theLV 14 picks 1031 or
							// 2048, and 1032 from theLV 16 picks 1033 or 2082.
							if (HasAbility(theChar, 1030))
							{
								if (HasAbility(theChar, 1032))
								{
									myMenu[mySys.currentmenu].UpDownInt(1031, 1033);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(1031, 2082);
								}
							}
							else
							{
								if (HasAbility(theChar, 1032))
								{
									myMenu[mySys.currentmenu].UpDownInt(2048, 1033);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2048, 2082);
								}
							}
							break;
						case 36: myMenu[mySys.currentmenu].UpDownInt(6014, 6013);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(5002, 5003);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(2064, 2065);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(6042, 6027);break; 
					}
					break;
				case 2:
					// Character 2's table starts at theLV 11, so values 1 to 10 make no call. The
					// pair (6005, 6044) appears at theLV 16, 21 and 29.
					switch (theLV)
					{
						case 11: myMenu[mySys.currentmenu].UpDownInt(2066, 2067);break; 
						case 12: myMenu[mySys.currentmenu].UpDownInt(6043, 6023);break; 
						case 13: myMenu[mySys.currentmenu].UpDownInt(1001, 1003);break; 
						case 14: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 15: myMenu[mySys.currentmenu].UpDownInt(2068, 2069);break; 
						case 16: myMenu[mySys.currentmenu].UpDownInt(6005, 6044);break; 
						// 1005 here is the number the theLV 35 cell checks.
						case 17: myMenu[mySys.currentmenu].UpDownInt(1005, 2030);break; 
						case 18: myMenu[mySys.currentmenu].UpDownInt(6045, 6046);break; 
						case 19: myMenu[mySys.currentmenu].UpDownInt(6501, 5005);break; 
						case 20: myMenu[mySys.currentmenu].UpDownInt(6041, 6048);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(6005, 6044);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(1016, 2028);break; 
						case 23: myMenu[mySys.currentmenu].UpDownInt(6013, 6016);break; 
						case 24: myMenu[mySys.currentmenu].UpDownInt(1021, 1022);break; 
						case 25: myMenu[mySys.currentmenu].UpDownInt(6043, 6034);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(2070, 5009);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6069, 6049);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(1019, 2071);break; 
						case 29: myMenu[mySys.currentmenu].UpDownInt(6005, 6044);break; 
						case 30: myMenu[mySys.currentmenu].UpDownInt(6051, 6052);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(6015, 6053);break; 
						case 32: myMenu[mySys.currentmenu].UpDownInt(6021, 6044);break; 
						case 33: myMenu[mySys.currentmenu].UpDownInt(2029, 6035);break; 
						case 34: myMenu[mySys.currentmenu].UpDownInt(6014, 6054);break; 
						case 35: 
							// Keyed on 1005 from theLV 17. The second number is 6035 either way.
							if (HasAbility(theChar, 1005))
							{
								myMenu[mySys.currentmenu].UpDownInt(1006, 6035);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2031, 6035);
							}
							break;
						case 36: myMenu[mySys.currentmenu].UpDownInt(1008, 2032);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(6021, 6044);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(6043, 6032);break; 
						// The same pair that character 3's theLV 40 cell passes when 1020 is held.
						case 40: myMenu[mySys.currentmenu].UpDownInt(1039, 6501);break; 
					}
					break;
				case 3:
					// Character 3's table starts at theLV 2, the lowest starting value in the
					// method.
					switch(theLV)
					{
						case 2: myMenu[mySys.currentmenu].UpDownInt(6501, 5016);break;
						case 3: myMenu[mySys.currentmenu].UpDownInt(5007, 5012);break; 
						case 4: myMenu[mySys.currentmenu].UpDownInt(6015, 6016);break; 
						case 5: myMenu[mySys.currentmenu].UpDownInt(5001, 5002);break; 
						case 6: myMenu[mySys.currentmenu].UpDownInt(6015, 6005);break; 
						case 7: myMenu[mySys.currentmenu].UpDownInt(6055, 6031);break; 
						// 2044 here decides the theLV 24 cell.
						case 8: myMenu[mySys.currentmenu].UpDownInt(6015, 2044);break;
						case 9: myMenu[mySys.currentmenu].UpDownInt(5005, 5006);break; 
						case 10: myMenu[mySys.currentmenu].UpDownInt(6005, 6017);break; 
						case 11: myMenu[mySys.currentmenu].UpDownInt(6031, 6056);break; 
						// 2017 here and 2021 at theLV 26 feed the theLV 37 cell.
						case 12: myMenu[mySys.currentmenu].UpDownInt(2017, 2018);break; 
						case 13: myMenu[mySys.currentmenu].UpDownInt(5016, 6016);break; 
						// 2034 here decides the theLV 28 cell.
						case 14: myMenu[mySys.currentmenu].UpDownInt(2034, 2039);break; 
						// 2012 here decides the theLV 27 cell.
						case 15: myMenu[mySys.currentmenu].UpDownInt(2012, 2013);break; 
						// 2047 here decides the theLV 36 cell.
						case 16: myMenu[mySys.currentmenu].UpDownInt(2047, 2049);break; 
						case 17: myMenu[mySys.currentmenu].UpDownInt(2053, 2072);break; 
						// 2004 here decides the theLV 30 cell.
						case 18: myMenu[mySys.currentmenu].UpDownInt(2004, 2005);break; 
						case 19: myMenu[mySys.currentmenu].UpDownInt(6057, 6058);break;
						// 2028 here decides the theLV 32 cell.
						case 20: myMenu[mySys.currentmenu].UpDownInt(2030, 2028);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(6059, 6017);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(6035, 2055);break;
						case 23: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 24: 
							// With 2044 the pair is (2045, 6028); without it the pair is (1020,
							// 6016). 1020 on the second path is what the theLV 40 cell tests, so
							// this branch also changes that later cell.
							if (HasAbility(theChar, 2044))
							{
								myMenu[mySys.currentmenu].UpDownInt(2045, 6028);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(1020, 6016);
							}
							break;
						case 25: myMenu[mySys.currentmenu].UpDownInt(6015, 6029);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(2075, 2021);break; 
						case 27: 
							// 2012 from theLV 15 picks only the first number, 2014 or 2016. The
							// second is 2015 either way.
							if (HasAbility(theChar, 2012))
							{
								myMenu[mySys.currentmenu].UpDownInt(2014, 2015);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2016, 2015);
							}
							break;
						case 28: 
							// Keyed on 2034 from theLV 14: with it (6035, 2036), without it (2040,
							// 2041). These are the numbers the theLV 39 cell tests.
							if (HasAbility(theChar, 2034))
							{
								myMenu[mySys.currentmenu].UpDownInt(6035, 2036);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2040, 2041);
							}
							break;
						case 29: myMenu[mySys.currentmenu].UpDownInt(6031, 6061);break; 
						case 30: 
							// Keyed on 2004 from theLV 18: with it (2007, 2008), without it (2008,
							// 2009), so 2008 is in both pairs.
							if (HasAbility(theChar, 2004))
							{
								myMenu[mySys.currentmenu].UpDownInt(2007, 2008);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2008, 2009);
							}
							break;
						case 31: myMenu[mySys.currentmenu].UpDownInt(6015, 5016);break; 
						case 32: 
							// 2028 from theLV 20 chooses 2029 or 2031 as the first number. The
							// second is fixed at 6016.
							if (HasAbility(theChar, 2028))
							{
								myMenu[mySys.currentmenu].UpDownInt(2029, 6016);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2031, 6016);
							}
							break;
						case 33: myMenu[mySys.currentmenu].UpDownInt(6001, 6031);break; 
						case 34: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 35: myMenu[mySys.currentmenu].UpDownInt(5003, 5004);break; 
						case 36: 
							// 2047 from theLV 16 gives (2048, 6015) when held and (2050, 6016)
							// when not.
							if (HasAbility(theChar, 2047))
							{
								myMenu[mySys.currentmenu].UpDownInt(2048, 6015);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2050, 6016);
							}
							break;
						case 37: 
							// Uses the same two tests as character 0's theLV 35 cell, but nested
							// the other way round, and the fallback second number is 6021 instead
							// of 6035. 2017 from theLV 12 picks 2019 or 2020; 2021 from theLV 26
							// picks 2022 or 6021. For example, holding neither gives (2020, 6021).
							if (HasAbility(theChar, 2021))
							{
								if (HasAbility(theChar, 2017))
								{
									myMenu[mySys.currentmenu].UpDownInt(2019, 2022);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2020, 2022);
								}
							}
							else
							{
								if (HasAbility(theChar, 2017))
								{
									myMenu[mySys.currentmenu].UpDownInt(2019, 6021);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2020, 6021);
								}
							}
							break;
						case 38: myMenu[mySys.currentmenu].UpDownInt(2073, 2074);break; 
						case 39: 
							// 2036 is checked before 2040 and 2041, so holding 2036 gives (2037,
							// 6016) regardless of the others. The next branch accepts either 2040
							// or 2041, matching the (2040, 2041) pair from theLV 28. (6028, 6016)
							// is reached only when none of the three is held, for example when the
							// theLV 28 cell took its 2034 path but 2036 is not reported.
							if (HasAbility(theChar, 2036))
							{
								myMenu[mySys.currentmenu].UpDownInt(2037, 6016);
							}
							else
							{
								if (HasAbility(theChar, 2040) || HasAbility(theChar, 2041))
								{
									myMenu[mySys.currentmenu].UpDownInt(2042, 2043);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(6028, 6016);
								}
							}
							break;
						case 40: 
							// 1020 comes only from the no-2044 path at theLV 24. With it the pair
							// is (1039, 6501); otherwise it is (6501, 2046).
							if (HasAbility(theChar, 1020))
							{
								myMenu[mySys.currentmenu].UpDownInt(1039, 6501);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6501, 2046);
							}
							break;
					}
					break;
				case 4:
					// Character 4's table starts at theLV 19.
					switch(theLV)
					{
						case 19: myMenu[mySys.currentmenu].UpDownInt(2059, 2062);break; 
						case 20: myMenu[mySys.currentmenu].UpDownInt(6014, 6062);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(5018, 5002);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(1009, 1010);break; 
						case 23: myMenu[mySys.currentmenu].UpDownInt(6043, 6039);break; 
						// 2035 here decides the theLV 32 cell.
						case 24: myMenu[mySys.currentmenu].UpDownInt(2035, 6035);break; 
						case 25: myMenu[mySys.currentmenu].UpDownInt(6501, 5014);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(2083, 2084);break; 
						// 2041 here decides the theLV 37 cell.
						case 27: myMenu[mySys.currentmenu].UpDownInt(6035, 2041);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 29: myMenu[mySys.currentmenu].UpDownInt(2085, 2086);break; 
						case 30: myMenu[mySys.currentmenu].UpDownInt(6034, 6033);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(6021, 6043);break; 
						case 32: 
							// The first number is 1041 either way. 2035 from theLV 24 decides
							// whether the second is 2036, which the theLV 40 cell requires.
							if (HasAbility(theChar, 2035))
							{
								myMenu[mySys.currentmenu].UpDownInt(1041, 2036);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(1041, 6016);
							}
							break;
						case 33: myMenu[mySys.currentmenu].UpDownInt(6043, 6048);break; 
						case 34: myMenu[mySys.currentmenu].UpDownInt(6030, 6063);break; 
						case 35: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 36: myMenu[mySys.currentmenu].UpDownInt(1042, 6030);break; 
						case 37: 
							// 2041 from theLV 27 decides whether the second number is 2043. The
							// first is 6015 either way.
							if (HasAbility(theChar, 2041))
							{
								myMenu[mySys.currentmenu].UpDownInt(6015, 2043);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6015, 6016);
							}
							break;
						case 38: myMenu[mySys.currentmenu].UpDownInt(6008, 6031);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 40: 
							// Both numbers must be held. 2036 comes only from the theLV 32 cell's
							// 2035 path, and 2043 only from the theLV 37 cell's 2041 path. Missing
							// either one gives (6015, 6017); for example, holding 2036 without
							// 2043 still lands there.
							if (HasAbility(theChar, 2036) && HasAbility(theChar, 2043))
							{
								myMenu[mySys.currentmenu].UpDownInt(2037, 2038);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6015, 6017);
							}
							break;
					}
					break;
				case 5:
					// Character 5 starts at theLV 25 and has no HasAbility branches; every cell is
					// a fixed pair. (6021, 6016) repeats at theLV 38 and 39. Five pairs here also
					// appear in character 9's table: (2087, 2088), (2089, 2090), (2091, 2092),
					// (2093, 2094) and (2032, 2033).
					switch (theLV)
					{
						case 25: myMenu[mySys.currentmenu].UpDownInt(5019, 6036);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(2087, 2088);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6035, 5016);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(6064, 6016);break; 
						case 29: myMenu[mySys.currentmenu].UpDownInt(2089, 2090);break; 
						case 30: myMenu[mySys.currentmenu].UpDownInt(2091, 2092);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(6028, 6039);break; 
						case 32: myMenu[mySys.currentmenu].UpDownInt(2093, 2094);break; 
						case 33: myMenu[mySys.currentmenu].UpDownInt(6021, 6006);break; 
						case 34: myMenu[mySys.currentmenu].UpDownInt(6035, 6066);break; 
						case 35: myMenu[mySys.currentmenu].UpDownInt(2032, 2033);break; 
						case 36: myMenu[mySys.currentmenu].UpDownInt(6501, 5014);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(6068, 6067);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(6021, 6016);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(6021, 6016);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(6069, 2095);break; 
					}
					break;
				case 6:
					// Character 6 has seven fixed pairs, from theLV 34 to 40.
					switch (theLV)
					{
						case 34: myMenu[mySys.currentmenu].UpDownInt(6070, 6071);break; 
						case 35: myMenu[mySys.currentmenu].UpDownInt(1044, 1045);break; 
						case 36: myMenu[mySys.currentmenu].UpDownInt(6072, 6039);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(6028, 2096);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(6073, 6074);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(6015, 2023);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(6075, 6076);break; 
					}
					break;
				// Characters 7 and 8 have empty sections, so for them only the theLV > 40 check
				// below can produce a call.
				case 7:

					break;
				case 8:

					break;
				case 9:
					// Character 9 starts at theLV 5. Several of its branches test numbers passed
					// at lower levels of its own table: 2099, 2100, 2101, 2103, 2104, 2105 and
					// 2106.
					switch (theLV)
					{
						case 5: myMenu[mySys.currentmenu].UpDownInt(6081, 6082);break; 
						case 6: myMenu[mySys.currentmenu].UpDownInt(2099, 2077);break; 
						case 7: myMenu[mySys.currentmenu].UpDownInt(2060, 6015);break; 
						case 8: myMenu[mySys.currentmenu].UpDownInt(6026, 6062);break; 
						case 9: myMenu[mySys.currentmenu].UpDownInt(2056, 2057);break; 
						case 10: myMenu[mySys.currentmenu].UpDownInt(6005, 6017);break; 
						case 11: myMenu[mySys.currentmenu].UpDownInt(2100, 6051);break; 
						case 12: myMenu[mySys.currentmenu].UpDownInt(2101, 2079);break; 
						case 13: myMenu[mySys.currentmenu].UpDownInt(6083, 6084);break; 
						case 14: myMenu[mySys.currentmenu].UpDownInt(2102, 2103);break; 
						case 15: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 16: myMenu[mySys.currentmenu].UpDownInt(2104, 2081);break; 
						case 17: myMenu[mySys.currentmenu].UpDownInt(2059, 2062);break; 
						case 18: 
							// 2103 from theLV 14 decides whether the first number is 2105, which
							// the theLV 23 cell then tests.
							if (HasAbility(theChar, 2103))
							{
								myMenu[mySys.currentmenu].UpDownInt(2105, 6045);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6005, 6045);
							}
							break;
						case 19: myMenu[mySys.currentmenu].UpDownInt(6085, 6086);break; 
						case 20: myMenu[mySys.currentmenu].UpDownInt(1047, 6060);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(5019, 6087);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(2087, 2088);break; 
						case 23: 
							// 2105 comes only from the 2103 path at theLV 18, and the second
							// number is 6501 either way. The 2106 passed here is what theLV 30
							// tests. This forms a chain across four levels: 2103 at 14, 2105 at
							// 18, 2106 at 23, then 2108 at 30.
							if (HasAbility(theChar, 2105))
							{
								myMenu[mySys.currentmenu].UpDownInt(2106, 6501);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6042, 6501);
							}
							break;
						case 24: myMenu[mySys.currentmenu].UpDownInt(6005, 6049);break; 
						case 25: myMenu[mySys.currentmenu].UpDownInt(2083, 2084);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(2089, 2090);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6088, 6089);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(2091, 2092);break; 
						case 29: 
							// 2100 from theLV 11 picks 2107 or 6028 as the first number. The
							// second is 6064 either way.
							if (HasAbility(theChar, 2100))
							{
								myMenu[mySys.currentmenu].UpDownInt(2107, 6064);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6028, 6064);
							}
							break;
						case 30: 
							// 2106 from theLV 23 gives (2108, 6070) when held, otherwise (6090,
							// 6070).
							if (HasAbility(theChar, 2106))
							{
								myMenu[mySys.currentmenu].UpDownInt(2108, 6070);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(6090, 6070);
							}
							break;
						case 31: myMenu[mySys.currentmenu].UpDownInt(2093, 2094);break; 
						case 32: myMenu[mySys.currentmenu].UpDownInt(6021, 6017);break; 
						case 33: 
							// 2099 from theLV 6 picks 2109 or 2078 as the first number. 2104 from
							// theLV 16 picks 2110 or 2082 as the second. The fallbacks 2078 and
							// 2082 match those in character 1's theLV 34 and 35 cells.
							if (HasAbility(theChar, 2099))
							{
								if (HasAbility(theChar, 2104))
								{
									myMenu[mySys.currentmenu].UpDownInt(2109, 2110);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2109, 2082);
								}
							}
							else
							{
								if (HasAbility(theChar, 2104))
								{
									myMenu[mySys.currentmenu].UpDownInt(2078, 2110);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(2078, 2082);
								}
							}
							break;
						case 34: 
							// 2101 from theLV 12 chooses 2111 or 2080. The second number is 6049
							// either way.
							if (HasAbility(theChar, 2101))
							{
								myMenu[mySys.currentmenu].UpDownInt(2111, 6049);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2080, 6049);
							}
							break;
						case 35: myMenu[mySys.currentmenu].UpDownInt(6091, 6083);break; 
						case 36: myMenu[mySys.currentmenu].UpDownInt(2061, 6015);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(2112, 6021);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(5022, 6027);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(2032, 2033);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(1048, 2095);break; 
					}
					break;
				case 10:
					// Character 10's table starts at theLV 11. (6043, 6055) appears at both theLV
					// 11 and 35.
					switch (theLV)
					{
						case 11: myMenu[mySys.currentmenu].UpDownInt(6043, 6055);break; 
						case 12: myMenu[mySys.currentmenu].UpDownInt(6005, 6044);break; 
						case 13: myMenu[mySys.currentmenu].UpDownInt(1049, 1050);break; 
						case 14: myMenu[mySys.currentmenu].UpDownInt(6043, 6015);break; 
						// 1005 here and 1068 at theLV 26 feed the two checks in the theLV 32 cell.
						case 15: myMenu[mySys.currentmenu].UpDownInt(1005, 6049);break; 
						case 16: myMenu[mySys.currentmenu].UpDownInt(6015, 6092);break; 
						// 1051 here decides the theLV 34 cell.
						case 17: myMenu[mySys.currentmenu].UpDownInt(1051, 1052);break; 
						case 18: myMenu[mySys.currentmenu].UpDownInt(6043, 6093);break; 
						case 19: myMenu[mySys.currentmenu].UpDownInt(1017, 1007);break; 
						case 20: myMenu[mySys.currentmenu].UpDownInt(2053, 2113);break; 
						case 21: myMenu[mySys.currentmenu].UpDownInt(6005, 6049);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(6015, 6036);break; 
						case 23: myMenu[mySys.currentmenu].UpDownInt(6094, 6092);break; 
						case 24: myMenu[mySys.currentmenu].UpDownInt(1016, 6035);break; 
						case 25: myMenu[mySys.currentmenu].UpDownInt(6023, 6095);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(1068, 6094);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6015, 6036);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(1070, 6096);break; 
						case 29: myMenu[mySys.currentmenu].UpDownInt(6021, 6044);break; 
						case 30: myMenu[mySys.currentmenu].UpDownInt(1024, 6049);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(6043, 6097);break; 
						case 32: 
							// 1005 from theLV 15 picks 1006 or 6015 as the first number. 1068 from
							// theLV 26 picks 1069 or 6016 as the second. Holding neither gives
							// (6015, 6016).
							if (HasAbility(theChar, 1005))
							{
								if (HasAbility(theChar, 1068))
								{
									myMenu[mySys.currentmenu].UpDownInt(1006, 1069);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(1006, 6016);
								}
							}
							else
							{
								if (HasAbility(theChar, 1068))
								{
									myMenu[mySys.currentmenu].UpDownInt(6015, 1069);
								}
								else
								{
									myMenu[mySys.currentmenu].UpDownInt(6015, 6016);
								}
							}
							break;
						case 33: myMenu[mySys.currentmenu].UpDownInt(2048, 6049);break; 
						case 34: 
							// 1051 from theLV 17 gives (1066, 6069) when held, otherwise (1067,
							// 6069).
							if (HasAbility(theChar, 1051))
							{
								myMenu[mySys.currentmenu].UpDownInt(1066, 6069);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(1067, 6069);
							}
							break;
						case 35: myMenu[mySys.currentmenu].UpDownInt(6043, 6055);break; 
						case 36: myMenu[mySys.currentmenu].UpDownInt(6015, 6094);break; 
						case 37: myMenu[mySys.currentmenu].UpDownInt(5023, 5002);break; 
						case 38: myMenu[mySys.currentmenu].UpDownInt(5006, 5005);break; 
						case 39: myMenu[mySys.currentmenu].UpDownInt(6005, 6044);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(1039, 6021);break; 
					}
					break;
				case 11:
					// Character 11's table starts at theLV 13.
					switch (theLV)
					{
						case 13: myMenu[mySys.currentmenu].UpDownInt(1054, 6005);break; 
						case 14: myMenu[mySys.currentmenu].UpDownInt(2060, 5024);break; 
						case 15: myMenu[mySys.currentmenu].UpDownInt(1055, 6005);break; 
						case 16: myMenu[mySys.currentmenu].UpDownInt(5009, 6005);break; 
						case 17: myMenu[mySys.currentmenu].UpDownInt(6098, 6099);break; 
						case 18: myMenu[mySys.currentmenu].UpDownInt(1056, 6026);break; 
						case 19: myMenu[mySys.currentmenu].UpDownInt(6100, 6101);break; 
						case 20: myMenu[mySys.currentmenu].UpDownInt(6501, 6026);break; 
						// 2116 here decides the theLV 36 cell.
						case 21: myMenu[mySys.currentmenu].UpDownInt(2116, 2045);break; 
						case 22: myMenu[mySys.currentmenu].UpDownInt(6102, 6103);break; 
						// 2117 here decides the theLV 34 cell.
						case 23: myMenu[mySys.currentmenu].UpDownInt(2117, 2118);break; 
						case 24: myMenu[mySys.currentmenu].UpDownInt(6021, 6069);break; 
						// 2119 here decides the theLV 38 cell.
						case 25: myMenu[mySys.currentmenu].UpDownInt(2119, 2120);break; 
						case 26: myMenu[mySys.currentmenu].UpDownInt(6104, 6043);break; 
						case 27: myMenu[mySys.currentmenu].UpDownInt(6021, 6105);break; 
						case 28: myMenu[mySys.currentmenu].UpDownInt(1057, 1058);break; 
						case 29: myMenu[mySys.currentmenu].UpDownInt(6069, 6015);break; 
						case 30: myMenu[mySys.currentmenu].UpDownInt(1059, 6063);break; 
						case 31: myMenu[mySys.currentmenu].UpDownInt(6021, 6105);break; 
						case 32: myMenu[mySys.currentmenu].UpDownInt(1008, 2032);break; 
						case 33: myMenu[mySys.currentmenu].UpDownInt(6026, 6015);break; 
						case 34: 
							// 2117 from theLV 23 picks 2121 or 2122 as the first number. The
							// second is 6005 either way.
							if (HasAbility(theChar, 2117))
							{
								myMenu[mySys.currentmenu].UpDownInt(2121, 6005);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2122, 6005);
							}
							break;
						case 35: myMenu[mySys.currentmenu].UpDownInt(6096, 6106);break; 
						case 36: 
							// 2116 from theLV 21 chooses 2123 or 2046. The second number is 6043
							// either way.
							if (HasAbility(theChar, 2116))
							{
								myMenu[mySys.currentmenu].UpDownInt(2123, 6043);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2046, 6043);
							}
							break;
						case 37: myMenu[mySys.currentmenu].UpDownInt(6045, 6107);break; 
						case 38: 
							// 2119 from theLV 25 picks 2124 or 2125. The second number is 1060
							// either way.
							if (HasAbility(theChar, 2119))
							{
								myMenu[mySys.currentmenu].UpDownInt(2124, 1060);
							}
							else
							{
								myMenu[mySys.currentmenu].UpDownInt(2125, 1060);
							}
							break;
						case 39: myMenu[mySys.currentmenu].UpDownInt(6021, 6069);break; 
						case 40: myMenu[mySys.currentmenu].UpDownInt(1061, 1062);break; 
					}
					break;
			}
			// Runs after the switch for every theChar, including 7, 8 and indices with no case. No
			// table cell goes above 40, so for theLV 41 or higher this is the only UpDownInt call.
			// For example, theChar 0 with theLV 41 gets (6021, 6017), a pair several tables also
			// use at lower levels, such as character 3 at theLV 23. For theLV 40 or below this
			// block is skipped, so it never adds a second call.
			if (theLV > 40)
			{
				myMenu[mySys.currentmenu].UpDownInt(6021, 6017);
			}
		}
	}
}
