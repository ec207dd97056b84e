/*
 * Moves the player between maps. SetLocation only records a destination in mySys.newmap, newx and
 * newy. SwitchMap commits that destination into myQuest.map and myQuest.cordinates, clears per-map
 * state, places characters for the new map and starts any opening scene. DetermineRandomCount
 * turns the current map into an encounter group and sets the step countdown to the next random
 * battle. All of it works through shared state in mySys, myQuest, myLiving and myChar, and
 * coordinates are kept with y at index 0 and x at index 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

using System.IO; //For TEXT

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
		/// <summary>
		/// Returns true only when both values match the current position, with x checked against
		/// index 1 and y against index 0. For example, with cordinates {5, 12}, CheckLocation(12,
		/// 5) is true and CheckLocation(5, 12) is false.
		/// </summary>
		public bool CheckLocation(int x, int y)
		{
			bool iequals=false;
			if(myQuest.cordinates[1]==x&&myQuest.cordinates[0]==y) { iequals=true; }
			return iequals;
		}
		
		/// <summary>
		/// Nothing moves here; the pending destination waits in mySys until SwitchMap reads it. Map
		/// 2 is redirected to map 94 once story reaches 50. DetermineRandomCount gives both 2 and
		/// 94 encounter group 0, so the redirect keeps the same battle group.
		/// </summary>
		public void SetLocation(int themap, int thex, int they)
		{
			if(themap==2)
			{
				if(myQuest.story>=50)
				{
					themap=94;
				}
			}
			
			mySys.newmap=themap;
			mySys.newx=thex;
			mySys.newy=they;
		}
		
		/// <summary>
		/// Maps the current map to an encounter group index, then sets stepsToBattle from that
		/// group. A map with no case, and map 13, keep the marker 999, which means no random
		/// battles. Map 1 gets group 1 only from story 2 onward; before that it stays at 999.
		/// </summary>
		public void DetermineRandomCount()
		{
			mySys.whichreputation=999;
			
			switch(myQuest.map)
			{
				case 1: { if(myQuest.story>=2) { mySys.whichreputation=1; } break; }
				case 2: { mySys.whichreputation=0; break; }

				case 3: { mySys.whichreputation=1; break; }
				case 4: { mySys.whichreputation=1; break; }
				case 5: { mySys.whichreputation=1; break; }
				case 7: { mySys.whichreputation=1; break; }
				case 8: { mySys.whichreputation=1; break; }
				case 10: { mySys.whichreputation=2; break; }
				case 11: { mySys.whichreputation=2; break; }
				case 12: { mySys.whichreputation=2; break; }
				case 13: { break; }
				case 14: { mySys.whichreputation=3; break; }
				case 15: { mySys.whichreputation=4; break; }
				case 16: { mySys.whichreputation=4; break; }
				case 17: { mySys.whichreputation=4; break; }
				case 18: { mySys.whichreputation=3; break; }
				case 19: { mySys.whichreputation=3; break; }
				case 20: { mySys.whichreputation=3; break; }
				case 21: { mySys.whichreputation=3; break; }
				case 22: { mySys.whichreputation=3; break; }
				case 23: { mySys.whichreputation=3; break; }
				case 24: { mySys.whichreputation=3; break; }
				case 25: { mySys.whichreputation=3; break; }
				case 26: { mySys.whichreputation=3; break; }
				case 29: { mySys.whichreputation=5; break; }
				case 30: { mySys.whichreputation=5; break; }
				case 31: { mySys.whichreputation=5; break; }
				case 33: { mySys.whichreputation=6; break; }
				case 34: { mySys.whichreputation=6; break; }
				case 35: { mySys.whichreputation=6; break; }
				case 36: { mySys.whichreputation=6; break; }
				case 37: { mySys.whichreputation=6; break; }
				case 38: { mySys.whichreputation=6; break; }
				case 40: { mySys.whichreputation=6; break; }
				case 41: { mySys.whichreputation=6; break; }
				case 42: { mySys.whichreputation=6; break; }
				case 47: { mySys.whichreputation=7; break; }
				case 48: { mySys.whichreputation=7; break; }
				case 49: { mySys.whichreputation=7; break; }
				case 50: { mySys.whichreputation=7; break; }
				case 54: { mySys.whichreputation=8; break; }
				case 55: { mySys.whichreputation=8; break; }
				case 56: { mySys.whichreputation=8; break; }
				case 57: { mySys.whichreputation=8; break; }
				case 58: { mySys.whichreputation=8; break; }
				case 61: { mySys.whichreputation=9; break; }
				case 62: { mySys.whichreputation=9; break; }
				case 63: { mySys.whichreputation=9; break; }
				case 64: { mySys.whichreputation=9; break; }
				case 65: { mySys.whichreputation=9; break; }
				case 66: { mySys.whichreputation=9; break; }
				case 67: { mySys.whichreputation=9; break; }
				case 70: { mySys.whichreputation=10; break; }
				case 71: { mySys.whichreputation=11; break; }
				case 72: { mySys.whichreputation=12; break; }
				case 73: { mySys.whichreputation=13; break; }
				case 74: { mySys.whichreputation=13; break; }
				
				case 75: { mySys.whichreputation=14; break; }
				case 76: { mySys.whichreputation=14; break; }
				
				case 80: { mySys.whichreputation=4; break; }
				
				case 94: { mySys.whichreputation=0; break; }
				
				case 95: { mySys.whichreputation=15; break; }
				case 96: { mySys.whichreputation=15; break; }
				case 97: { mySys.whichreputation=15; break; }
				case 98: { mySys.whichreputation=15; break; }
				
				case 101: { mySys.whichreputation=16; break; }
				case 102: { mySys.whichreputation=16; break; }
				
			}
			// The display value is copied before the checks below, so it can also hold 999.
			mySys.reputationdisplay=mySys.whichreputation;
			
			// The || short-circuits, so reputation is never indexed with 999. A group whose
			// reputation entry is zero also gets the 999 countdown, which turns battles off on
			// that map.
			if(mySys.whichreputation==999 || myQuest.reputation[mySys.whichreputation]==0)
			{
				mySys.stepsToBattle=999;
			}
			else
			{
				// A countdown already between 1 and 9 is kept and extended by 3 to 6, because the
				// upper bound of Random.Next is exclusive: 4 becomes 7 to 10. A countdown of 0, or
				// of 10 and above (including a 999 left by a map without battles), is replaced by
				// a new draw below.
				if(mySys.stepsToBattle<10 && mySys.stepsToBattle>0)
				{
					mySys.stepsToBattle += rand.Next(3,7);
				}
				else
				{
					
				// Each range excludes its upper bound. For example, group 3 draws 30 to 49 steps
				// and group 0 draws 90 to 169.
				switch(mySys.whichreputation) {
					case 0: {mySys.stepsToBattle=rand.Next(90,170); break;}
					case 1: {mySys.stepsToBattle=rand.Next(75,145); break;}
					case 2: {mySys.stepsToBattle=rand.Next(70,125); break;}
					case 3: {mySys.stepsToBattle=rand.Next(30,50); break;}
					case 4: {mySys.stepsToBattle=rand.Next(65,145); break;}
					case 5: {mySys.stepsToBattle=rand.Next(70,160); break;}
					case 6: {mySys.stepsToBattle=rand.Next(90,190); break;}
					case 7: {mySys.stepsToBattle=rand.Next(70,130); break;}
					case 8: {mySys.stepsToBattle=rand.Next(75,145); break;}
					case 9: {mySys.stepsToBattle=rand.Next(80,150); break;}
					case 10: {mySys.stepsToBattle=rand.Next(50,75); break;}
					case 11: {mySys.stepsToBattle=rand.Next(50,90); break;}
					case 12: {mySys.stepsToBattle=rand.Next(60,100); break;}
					case 13: {mySys.stepsToBattle=rand.Next(65,115); break;}
					case 14: {mySys.stepsToBattle=rand.Next(65,115); break;}
					case 15: {mySys.stepsToBattle=rand.Next(80,150); break;}
					case 16: {mySys.stepsToBattle=rand.Next(65,115); break;}
					}
				}
				
				// Runs only on the branch where battles are active. It replaces whatever was drawn
				// above with a count large enough that no battle comes in normal play.
				if(mySys.debugmode!=0)
				{
					mySys.stepsToBattle=500000;
				}
				
			}
		}
		
		/// <summary>
		/// Applies the destination stored by SetLocation. The new map and coordinates are written
		/// before DetermineChests, DetermineRandomCount and the character switch, because
		/// DetermineRandomCount and the switch read myQuest.map. The old map is still in
		/// myQuest.map until that write, and the tilemap and flying checks depend on seeing it.
		/// </summary>
		public void SwitchMap()
		{
			mySys.musicOn=true;
			DetermineUnites();
				int a=0, c=0;
				
			// The loaded and not-loaded indices swap between 0 and 1 only when the destination
			// uses a different tilemap entry from the current map. Before moving on, each case
			// waits until the sprite map for the newly selected slot is non-null. Any other
			// loadedmap value is left unchanged.
			if(myDungeon.tilemap[mySys.newmap]!=myDungeon.tilemap[myQuest.map]){
				
				switch(mySys.loadedmap)
				{
				case 0: { mySys.loadedmap=1; mySys.notloadedmap=0; while(SpCurrentMapB==null) { ;} break; }
				case 1: { mySys.loadedmap=0; mySys.notloadedmap=1; while(SpCurrentMapA==null) { ;} break; }
				default: { break; }
				}
			}
				// Every map starts with all 15 door flags, indices 0 to 14, closed.
				a=0;
				while(a<15)
				{
					mySys.IsDoorOpen[a]=false;
					a++;
				}
				
				c=mySys.newmap;
				
				// The outer test accepts the same map numbers as the switch below. Each of these
				// maps resets floor to 0, and all of them except 26 also unlock one teleport slot,
				// 0 to 6.
				if(c==9 || c==14 || c==26 || c==27 || c==43 || c==46 || c==52 || c==95)
				{
					
					switch(c)
					{
						case 9: { myQuest.floor=0; myQuest.canTeleport[0]=true; break;}
						case 14: { myQuest.floor=0; myQuest.canTeleport[1]=true; break; }
						case 26: { myQuest.floor=0; break; }
						case 27: { myQuest.floor=0; myQuest.canTeleport[2]=true; break; }
						
						case 43: { myQuest.floor=0; myQuest.canTeleport[3]=true; break; }
						case 46: { myQuest.floor=0; myQuest.canTeleport[4]=true; break; }
						
						case 52: { myQuest.floor=0; myQuest.canTeleport[5]=true; break; }
						
						case 95: { myQuest.floor=0; myQuest.canTeleport[6]=true; break; }
						
						default: { break; }
					}
				}
				// Flying is cancelled only when the map actually changes. A move within the same
				// map keeps the flying state, so this check must come before myQuest.map is
				// overwritten.
				if(myQuest.map!=mySys.newmap) { mySys.IsFlying=false; mySys.flyingheight=0; mySys.ascendingstatus=0; }
				myQuest.map=mySys.newmap;
				// The x value goes to index 1 and the y value to index 0, matching the layout
				// CheckLocation reads.
				myQuest.cordinates[1]=mySys.newx;
				myQuest.cordinates[0]=mySys.newy;
				
				DetermineChests();
				DetermineRandomCount();

			// Living slots 1 to 3 follow party slots 1 to 3. A slot is reset when the character in
			// that party position has an empty name. Slot 0 is never touched here.
			a=1;
			
			while(a<4)
			{
				if(myChar[myQuest.party[a]].name=="")
				{
					myLiving[a].Reset();
				}
				a++;
			}
			
			// Slots 4 to 49 are cleared on every switch, so only the characters the switch below
			// places appear on the new map.
			a=4; while(a<50) { myLiving[a].Reset(); a++; }
			
			// Places characters for the new map. Slots 30 to 34 are filled with the value 57, and
			// only when CommentaryOn is set. Several maps also fill slot 40 with the value 44.
			// Other placements depend on story progress and on whether gamemode is 5.
			switch(myQuest.map)
			{
				case 3: { if(mySys.CommentaryOn){ myLiving[30].Set(57,53,15); } break;}
				case 8: { if(mySys.CommentaryOn){ myLiving[30].Set(57,23,29); } break;}
				case 9:
				{
					// In gamemode 5, chests 7 to 9 are forced true on entry, so the chest 8 test
					// further down always passes in that mode.
					if(mySys.gamemode==5) { myQuest.chest[7]=true; myQuest.chest[8]=true; myQuest.chest[9]=true; }
					if(mySys.CommentaryOn){ myLiving[30].Set(57,22,43); myLiving[31].Set(57,41,48); myLiving[32].Set(57,27,62); }
					myLiving[4].Set(13,25,42);
					myLiving[5].Set(14,23,30);
					// MoveRoutine takes direction and count pairs ending in "Repeat". Here the
					// routine is 9 right, 4 down, 9 left, 4 up, and then the loop repeats.
					myLiving[5].MoveRoutine("Right", 9, "Down", 4, "Left", 9, "Up", 4, "Repeat", 0);
					
					myLiving[6].Set(11,51,49);
					myLiving[6].facing=1;
					myLiving[7].Set(12,45,49);
					
					myLiving[8].Set(16,63,67);
					myLiving[8].facing=3;
					myLiving[9].Set(17,64,67);
					myLiving[9].facing=2;
					myLiving[10].Set(15,40,61);
					myLiving[10].MoveRoutine("Right", 8, "Left", 8, "Repeat", 0, "", 0, "", 0);
					myLiving[11].Set(16,24,60);
					
					if(myQuest.chest[8])
					{
						myLiving[12].Set(29,23,59);
						myLiving[12].MoveRoutine("Right", 2, "Down", 2, "Left", 2, "Up", 2, "Repeat", 0);
						myLiving[12].intervals=15;
					}
					
					myLiving[13].Set(63,61,42);
					break; }
				case 10: { if(mySys.CommentaryOn){ myLiving[30].Set(57,94,95); } break; }
				case 11: { if(mySys.CommentaryOn){ myLiving[30].Set(57,36,17); myLiving[31].Set(57,38,59); } break; }
				
				case 13: {
					// The slot 4 character appears here only in gamemode 5, and only before story
					// 10.
					if(mySys.gamemode==5 && myQuest.story<10)
					{
						myLiving[4].Set(62, 39, 9);
					}
					if(mySys.CommentaryOn){ myLiving[30].Set(57,41,17); } break; }
				case 14:
				{
					// In gamemode 5 this dialogue starts on every entry to map 14 while story
					// equals exactly 10.
					if(mySys.gamemode==5&&myQuest.story==10)
					{
						QuickDialogue(1193);
					}
					if(mySys.CommentaryOn){ myLiving[30].Set(57,12,25); break; }
					break;
				}
				case 15: { if(mySys.CommentaryOn){ myLiving[30].Set(57,29,90); } break; }
				case 16: { if(mySys.CommentaryOn){ myLiving[30].Set(57,38,73); } break; }
				case 17: { myLiving[40].Set(44,42,12); break; }
				case 18:{ myLiving[5].Set(13,29,26); myLiving[5].facing=3; 
							myLiving[6].Set(39,56,22);
							myLiving[7].Set(11,27,66); 
							myLiving[40].Set(44,25,26);
							break;}
				case 19:{ myLiving[5].Set(17,12,5);
							break; }
				case 20: { if(mySys.CommentaryOn){ myLiving[30].Set(57,5,41); }
							// Both conditions must hold: story below 20 and gamemode not 5.
							if(myQuest.story<20)
							{
								if(mySys.gamemode!=5)
								{
									myLiving[5].Set(6,9,44);
								}
							}
							break; }
				case 21:{ myLiving[5].Set(16,18,70);
							myLiving[6].Set(21,18,67); break; }
				case 22:{ myLiving[5].Set(12,5,7); break; }
				case 23: { if(mySys.CommentaryOn){ myLiving[30].Set(57,81,39); } break; }
				case 26:{ if(mySys.CommentaryOn){ myLiving[30].Set(57,24,53); } myLiving[40].Set(44,11,43);
							// Before story 25 the slot 5 character is placed with a different
							// first value depending on gamemode 5; from story 25 on, it is not
							// placed at all.
							if(myQuest.story<25)
							{
								if(mySys.gamemode!=5) { myLiving[5].Set(47,29,56); }
								else
								{
									myLiving[5].Set(59,29,56);
								}
							}
					break; }
				
				case 28:{ if(mySys.CommentaryOn){ myLiving[30].Set(57,20,25); }
							myLiving[5].Set(55,20,19);
							myLiving[6].Set(54,21,19);
							myLiving[7].Set(52,23,25);
							myLiving[8].Set(53,24,25);
							myLiving[9].Set(55,28,19);
							myLiving[10].Set(54,29,19);
							myLiving[11].Set(56,29,23);
							myLiving[11].MoveRoutine("Down", 3, "Up", 3, "Repeat", 0, "", 0, "", 0);
							myLiving[11].intervals=20;
							myLiving[12].Set(56,31,26);
							myLiving[12].MoveRoutine("Up", 3, "Down", 3, "Repeat", 0, "", 0, "", 0);
							myLiving[12].intervals=20;
							break; }
				
				case 32:{ 	if(mySys.gamemode!=5)
								{
									myLiving[5].Set(49,19,14);
								}
								else
								{
									myLiving[5].Set(68,19,14);
								}
								break; }
				case 33: { if(mySys.CommentaryOn){ myLiving[30].Set(57,36,90); } break; }
				case 39: {
					if(mySys.gamemode==5 && myQuest.story<65)
					{
						myLiving[5].Set(3, 35, 15);
					}
					if(mySys.CommentaryOn){ myLiving[30].Set(57,36,22); }
					break; }
				case 47: { if(mySys.CommentaryOn){ myLiving[30].Set(57,40,81); } break; }
				case 48: { myLiving[40].Set(44, 90, 42); break; }
				case 50: { myLiving[40].Set(44, 50, 89); break; }
				
				case 51: { if(mySys.CommentaryOn){ myLiving[30].Set(57,82,49); } break; }
				
				case 52: { if(mySys.CommentaryOn){ myLiving[30].Set(57,26,48); } break; }
				case 54:
				{
					if(mySys.CommentaryOn){ myLiving[30].Set(57,45,91); }
					// Map 54 always starts the conveyor animation. Maps 55 to 57 start it only
					// while chests 64, 65 and 66 respectively are still false, and otherwise call
					// it with false.
					ConveyerBeltAnimation(true);
					break;
				}
				case 55: { if(!myQuest.chest[64]) { ConveyerBeltAnimation(true); }
						else { ConveyerBeltAnimation(false); }
						break; }
				case 56: { if(!myQuest.chest[65]) { ConveyerBeltAnimation(true); }
						else { ConveyerBeltAnimation(false); }
						myLiving[40].Set(44,7,70); break; }
				case 57: { if(!myQuest.chest[66]) { ConveyerBeltAnimation(true); }
						else { ConveyerBeltAnimation(false); }
						break; }
				
				case 59: {
						if(mySys.gamemode==5 && myQuest.story<85)
						{
							myLiving[5].Set(69,47, 40);
						}
						if(mySys.CommentaryOn){ myLiving[30].Set(57,49,45); } break; }
				
				case 60: { if(mySys.CommentaryOn){ myLiving[30].Set(57,34,109); } break; }
				
				case 62: { if(mySys.CommentaryOn){ myLiving[30].Set(57,54,79); } break; }
				
				case 64: { if(mySys.CommentaryOn){ myLiving[30].Set(57,21,47); } 
						myLiving[40].Set(44,19,49);
						myLiving[40].transparent=false;
						if(myQuest.story<95)
						{
							myLiving[5].Set(7,38,48);
							myLiving[6].Set(9,38,49);
							myLiving[7].Set(8,39,48);
							myLiving[5].facing=2;
							myLiving[6].facing=2;
							myLiving[7].facing=2;
						}
						break; }
				
				case 67: { if(mySys.CommentaryOn){ myLiving[30].Set(57,40,121); }
						myLiving[40].Set(44,103,4);
					break; }
				case 68: { myLiving[5].Set(41, 34, 98); break; }
				
				case 69: { if(mySys.CommentaryOn){ myLiving[30].Set(57,37,73); } break; }

				
				
				case 70: { 
						// As on map 9, gamemode 5 forces chests 7 to 9 true. The chest 8 test two
						// lines down therefore never places slot 4 in that mode.
						if(mySys.gamemode==5) { myQuest.chest[7]=true; myQuest.chest[8]=true; myQuest.chest[9]=true; }
						if(mySys.CommentaryOn){ myLiving[30].Set(57,42,79); myLiving[31].Set(57,43,17); }
						if(!myQuest.chest[8]) { myLiving[4].Set(29, 41, 15); }
						
						break; }
				
				case 71: { if(mySys.CommentaryOn){ myLiving[30].Set(57,19,92); } break; }
				
				case 72: { if(mySys.CommentaryOn){ myLiving[30].Set(57,81,102); } break; }
				
				case 73: { if(mySys.CommentaryOn){ myLiving[30].Set(57,52,102); } break; }
				
				case 75: { if(mySys.CommentaryOn){ myLiving[30].Set(57,26,95); } break; }
				
				case 78:
				{
					if(mySys.CommentaryOn){ myLiving[30].Set(57,46,36); myLiving[31].Set(57,14,55);
						myLiving[32].Set(57,81,50); myLiving[33].Set(57,58,11);
						}
						myLiving[4].Set(18, 12,53);
						myLiving[5].Set(23, 14,58);
						myLiving[6].Set(11, 78,48);
						myLiving[7].Set(21, 78,51);myLiving[7].facing=1;
						myLiving[8].Set(24, 84,53);
						myLiving[9].Set(12, 79,40);
						// This routine is longer than the others and uses more pairs: seven moves,
						// then "Repeat", then two empty pairs.
						myLiving[9].MoveRoutine("Right",1, "Down",12, "Right",4, "Left",6, "Right",2, "Up",12, "Left",1, "Repeat",0, "",0, "",0);
						myLiving[10].Set(19, 66,8);
						myLiving[11].Set(11, 58,13);
						myLiving[12].Set(14, 77,13);myLiving[12].facing=1;
						myLiving[13].Set(26, 12,19);
						myLiving[14].Set(27, 39,35);
						myLiving[15].Set(17, 50,31);
						myLiving[16].Set(16, 50,34);myLiving[16].facing=1;
						myLiving[17].Set(26, 55,39);myLiving[17].facing=1;
						myLiving[18].Set(14, 45,34);
						myLiving[19].Set(24, 36,31);myLiving[19].facing=1;
						myLiving[20].Set(64, 15,53);
						
						break; }
				case 79: { myLiving[5].Set(17, 68,8); myLiving[5].facing=1; break; }
				
				case 80: { if(mySys.CommentaryOn){ myLiving[30].Set(57,23,57); } break; }
				
				case 81: { if(mySys.CommentaryOn){ myLiving[30].Set(57,27,39); } 
							// The slot 5 character appears only while story equals exactly 30,
							// with a different first value in gamemode 5.
							if(myQuest.story==30)
							{
								if(mySys.gamemode!=5)
								{
									myLiving[5].Set(48,22,38);
								}
								else
								{
									myLiving[5].Set(67,22,38);
								}
							}
						break; }
				
				case 82: { if(mySys.CommentaryOn){ myLiving[30].Set(57,19,14); } break; }
				
				
				case 86: {
					myLiving[5].Set(23,23,17);
					break; }
				
				case 87: {
						if(mySys.CommentaryOn){ myLiving[30].Set(57,54,10); }
						break; }
				
				case 89:
				{
					break;
				}
				case 99:
				{ myLiving[5].Set(70,39,60); break; }
				
				case 1: { if(mySys.CommentaryOn){ myLiving[30].Set(57,93,90); myLiving[31].Set(57,45,83);
					myLiving[32].Set(57,27,47); myLiving[33].Set(57,57,8); myLiving[34].Set(57,115,9); }
					// The opening group in slots 4 to 6 exists only before story 2, and slots 7 to
					// 9 only before story 4. In gamemode 5, slot 7 is skipped while slots 8 and 9
					// are still placed.
					if(myQuest.story<2)
					{
						if(mySys.gamemode!=5)
						{
							myLiving[4].Set(1,44,92);
						}
						else
						{
							myLiving[4].Set(8,44,92);
						}
						myLiving[5].Set(28,43,92); myLiving[5].facing=3;
						myLiving[6].Set(28,45,92); myLiving[6].facing=2;
					}
					if(myQuest.story<4)
					{
						if(mySys.gamemode!=5) { myLiving[7].Set(8,27,51); }
						myLiving[8].Set(7,28,51); myLiving[9].Set(9,29,51);
					}
					break; }
				
				case 95: { myLiving[40].Set(44,16,38); break; }
				
				case 98: { myLiving[40].Set(44, 53, 25); break; }
				
				case 101:
				{
					myLiving[5].Set(65, 28, 25);
					break;
				}
				case 102:
				{
					myLiving[5].Set(65, 57, 66);
					myLiving[6].Set(66, 37, 54);
					break;
				}
				case 103:
				{
					// Slot 5 is placed only while chest 167 is false, but slot 40 is placed on
					// every entry.
					if(!myQuest.chest[167]) { myLiving[5].Set(60, 20, 19); }
					
					myLiving[40].Set(44, 27, 28);
				
					break;
				}
				
			}
			
			// These three calls run after the map, the coordinates and every character slot are
			// set, so they all see the new map.
			ModifyMap();
			
			InitializePartyLocation();
			DetermineSong();

			// The opening scene runs only when map 1 is entered at story 0. Gamemode 5 uses
			// cutscene 31 and dialogue 1070 instead of cutscene 1 and dialogue 6. The same
			// cutscene number is passed to both LoadNewCutscene and SetCutscene.
			if(myQuest.story==0 && myQuest.map==1)
			{
				if(mySys.gamemode!=5)
				{
					LoadNewCutscene(1);
					
					// currentsong is read after DetermineSong has run above, so the song recorded
					// for after the cutscene belongs to the new map.
					mySys.cutsceneEndSong=mySys.currentsong;
					
					
					myCutscene.SetCutscene(1);
					QuickDialogue(6);
				}
				else
				{
					LoadNewCutscene(31);
					
					mySys.cutsceneEndSong=mySys.currentsong;
					
					
					myCutscene.SetCutscene(31);
					QuickDialogue(1070);
				}
			}
			
			// Entering map 10 before story 7 always starts a dialogue, either 1149 in gamemode 5
			// or 169 otherwise.
			if(myQuest.story<7 && myQuest.map==10)
			{
				if(mySys.gamemode!=5)
				{
					QuickDialogue(169);
				}
				else
				{
					QuickDialogue(1149);
				}
			}
		}
    }
}
