/*
 * Extends the Game1 partial class with map and menu helpers and a box-drawing routine.
 * CheckTombstone turns a tile coordinate into a dialogue ID and passes it to QuickDialogue.
 * SaveSpot and EndGameSave each set the text box, rebuild the current menu as a Save/Cancel prompt
 * and switch mySys into menu control, so whatever reads controlmode and modeint handles the
 * answer. SpecialBattle only records battle state in mySys, and DrawRectangle draws through
 * spriteBatch, so it has to run between that batch's Begin and End calls.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{                                              	/// <summary>
	/// This is the main type for your game
	/// v9.0
	/// </summary>

	public partial class Game1 : Microsoft.Xna.Framework.Game
{

	/// <summary>
	/// Tests the tile against a fixed table of coordinates, each tied to one dialogue ID; for
	/// example (35,24) opens dialogue 907 and (101,75) opens 986. The tests are separate ifs with
	/// no else, but no coordinate pair appears twice, so at most one QuickDialogue call happens,
	/// and any tile not listed does nothing.
	/// </summary>
	public void CheckTombstone(int testx, int testy)
	{ //v9.0
		if (testx==96 && testy==47) {QuickDialogue(1547);}
		if (testx==98 && testy==47) {QuickDialogue(1548);}
		if (testx==100 && testy==47) {QuickDialogue(1549);}
		if (testx==102 && testy==47) {QuickDialogue(1550);}
		if (testx==96 && testy==50) {QuickDialogue(1551);}
		if (testx==98 && testy==50) {QuickDialogue(1552);}
		if (testx==100 && testy==50) {QuickDialogue(1553);}
		if (testx==102 && testy==50) {QuickDialogue(1554);}
		if (testx==33 && testy==24) {QuickDialogue(906);}
		if (testx==35 && testy==24) {QuickDialogue(907);}
		if (testx==37 && testy==24) {QuickDialogue(908);}
		if (testx==33 && testy==26) {QuickDialogue(909);}
		if (testx==35 && testy==26) {QuickDialogue(910);}
		if (testx==37 && testy==26) {QuickDialogue(911);}
		if (testx==52 && testy==44) {QuickDialogue(912);}
		if (testx==52 && testy==46) {QuickDialogue(913);}
		if (testx==57 && testy==44) {QuickDialogue(914);}
		if (testx==57 && testy==46) {QuickDialogue(915);}
		if (testx==33 && testy==46) {QuickDialogue(916);}
		if (testx==35 && testy==46) {QuickDialogue(917);}
		if (testx==37 && testy==46) {QuickDialogue(918);}
		if (testx==39 && testy==46) {QuickDialogue(919);}
		if (testx==41 && testy==46) {QuickDialogue(920);}
		if (testx==33 && testy==49) {QuickDialogue(921);}
		if (testx==35 && testy==49) {QuickDialogue(922);}
		if (testx==37 && testy==49) {QuickDialogue(923);}
		if (testx==39 && testy==49) {QuickDialogue(924);}
		if (testx==41 && testy==49) {QuickDialogue(925);}
		if (testx==17 && testy==51) {QuickDialogue(926);}
		if (testx==19 && testy==51) {QuickDialogue(927);}
		if (testx==21 && testy==51) {QuickDialogue(928);}
		if (testx==17 && testy==54) {QuickDialogue(929);}
		if (testx==19 && testy==54) {QuickDialogue(930);}
		if (testx==21 && testy==54) {QuickDialogue(931);}
		if (testx==17 && testy==57) {QuickDialogue(932);}
		if (testx==19 && testy==57) {QuickDialogue(933);}
		if (testx==21 && testy==57) {QuickDialogue(934);}
		if (testx==17 && testy==60) {QuickDialogue(988);}
		if (testx==21 && testy==60) {QuickDialogue(989);}
		if (testx==10 && testy==75) {QuickDialogue(935);}
		if (testx==13 && testy==75) {QuickDialogue(936);}
		if (testx==16 && testy==75) {QuickDialogue(937);}
		if (testx==19 && testy==75) {QuickDialogue(938);}
		if (testx==10 && testy==77) {QuickDialogue(939);}
		if (testx==13 && testy==77) {QuickDialogue(940);}
		if (testx==16 && testy==77) {QuickDialogue(941);}
		if (testx==19 && testy==77) {QuickDialogue(942);}
		if (testx==13 && testy==79) {QuickDialogue(943);}
		if (testx==16 && testy==79) {QuickDialogue(944);}
		if (testx==13 && testy==81) {QuickDialogue(945);}
		if (testx==16 && testy==81) {QuickDialogue(946);}
		if (testx==37 && testy==75) {QuickDialogue(947);}
		if (testx==40 && testy==75) {QuickDialogue(948);}
		if (testx==37 && testy==77) {QuickDialogue(949);}
		if (testx==40 && testy==77) {QuickDialogue(950);}
		if (testx==30 && testy==96) {QuickDialogue(951);}
		if (testx==33 && testy==96) {QuickDialogue(952);}
		if (testx==36 && testy==96) {QuickDialogue(953);}
		if (testx==30 && testy==99) {QuickDialogue(954);}
		if (testx==33 && testy==99) {QuickDialogue(955);}
		if (testx==36 && testy==99) {QuickDialogue(957);}
		if (testx==30 && testy==102) {QuickDialogue(958);}
		if (testx==33 && testy==102) {QuickDialogue(959);}
		if (testx==36 && testy==102) {QuickDialogue(960);}
		if (testx==56 && testy==88) {QuickDialogue(961);}
		if (testx==58 && testy==88) {QuickDialogue(962);}
		if (testx==60 && testy==88) {QuickDialogue(963);}
		if (testx==83 && testy==60) {QuickDialogue(964);}
		if (testx==85 && testy==60) {QuickDialogue(965);}
		if (testx==88 && testy==60) {QuickDialogue(969);}
		if (testx==90 && testy==60) {QuickDialogue(977);}
		if (testx==83 && testy==63) {QuickDialogue(970);}
		if (testx==85 && testy==63) {QuickDialogue(971);}
		if (testx==88 && testy==63) {QuickDialogue(972);}
		if (testx==90 && testy==63) {QuickDialogue(973);}
		if (testx==83 && testy==66) {QuickDialogue(974);}
		if (testx==85 && testy==66) {QuickDialogue(975);}
		if (testx==88 && testy==66) {QuickDialogue(976);}
		if (testx==90 && testy==66) {QuickDialogue(977);}
		if (testx==99 && testy==69) {QuickDialogue(978);}
		if (testx==101 && testy==69) {QuickDialogue(979);}
		if (testx==103 && testy==69) {QuickDialogue(980);}
		if (testx==105 && testy==69) {QuickDialogue(981);}
		if (testx==99 && testy==72) {QuickDialogue(982);}
		if (testx==101 && testy==72) {QuickDialogue(983);}
		if (testx==103 && testy==72) {QuickDialogue(984);}
		if (testx==105 && testy==72) {QuickDialogue(985);}
		if (testx==101 && testy==75) {QuickDialogue(986);}
		if (testx==103 && testy==75) {QuickDialogue(987);}


	}
	public void SaveSpot()
	{ //8.9 UPDATE
		// The bound of 49 means myChar must have at least 49 entries, or indexing throws.
		for(int a = 0; a<49; a++)
		{
			// An empty name marks an unused slot, which is skipped; every filled slot gets the
			// same large MP gain.
			if (myChar[a].name != "")	{myChar[a].GainMP(99999);}
		}
		// The first argument is left empty, and the third string is a separate storage warning
		// shown with the prompt.
		myTextBox.Change("","MP restored! Save your game?","Warning - do not remove the hard drive or memory unit while saving, loading, or viewing save files!");
		// Resizes the text box after its text changed, before the menu is placed under it.
		FitBoxReal();
		// The current menu is cleared and then given exactly two options, Save first and Cancel
		// second, at a fixed screen position.
		myMenu[mySys.currentmenu].Reset();
		myMenu[mySys.currentmenu].UpDown("Save","Cancel");  myMenu[mySys.currentmenu].SetXY(180,360); //MENU SIZE RESET
		// Handing control to "Menu" with modeint 1 is the same pair EndGameSave sets, so both
		// prompts share one handler for the Save/Cancel choice.
		mySys.controlmode="Menu";
		mySys.modeint=1;
	}
	/// <summary>
	/// Builds the same Save/Cancel prompt as SaveSpot, with different text and without restoring
	/// MP.
	/// </summary>
	public void EndGameSave()
	{ //8.9 UPDATE - more epitaphs
		myTextBox.Change("","Save your game to save the epitaphs you've earned & to unlock Score Attack mode!");
		FitBoxReal();
		myMenu[mySys.currentmenu].Reset();
		myMenu[mySys.currentmenu].UpDown("Save","Cancel"); myMenu[mySys.currentmenu].SetXY(180,360); //MENU SIZE RESET
		mySys.controlmode="Menu";
		mySys.modeint=1;
	}
	public void SpecialBattle(int whichbattle)
	{
		// Only sets state: the battle ID, visual effect 3 restarted from a count of 0, and
		// movement blocked while the mode stays "Move"; nothing in this method starts the battle
		// itself.
		mySys.battle=whichbattle;
		mySys.VisualEffect=3;
		mySys.VisualEffectCount=0;
		mySys.canMove=false;
		mySys.controlmode="Move";  
	}
	public void DrawRectangle(int x1, int y1, int width, int height, int colorX) //8.9 UPDATE
	{
		
	    // colorX 0 fills with the gray gradient and 1 with the black pixel, both tinted by
	    // dangerColor; any other value draws no fill, but the border below is still drawn.
	    switch(colorX) //1.2 UPDATE - nicer color for rectangles
        {
            case 0:
                spriteBatch.Draw(SpGrayGradiant, new Rectangle(x1, y1, width, height), dangerColor);
                break;
            case 1:
                spriteBatch.Draw(SpBlackPixel, new Rectangle(x1, y1, width, height), dangerColor);
                break;
        }
		
		// The border sits inside the given rectangle: side strips are 3 pixels wide and top and
		// bottom strips 2 pixels high. For (10,20,100,50) the right strip covers x 107 to 109 and
		// the bottom strip y 68 to 69.
		spriteBatch.Draw(SpWhitePixel, new Rectangle(x1,y1,3, height), dangerBoxColor); //1.2 UPDATE - draws border
		// Offsetting by width minus 3 keeps the right strip inside the box; a width under 6 makes
		// the side strips overlap.
		spriteBatch.Draw(SpWhitePixel, new Rectangle(x1+width-3,y1,3, height), dangerBoxColor);
		spriteBatch.Draw(SpWhitePixel, new Rectangle(x1,y1,width, 2), dangerBoxColor);
		spriteBatch.Draw(SpWhitePixel, new Rectangle(x1,y1+height-2,width, 2), dangerBoxColor);
	}
	
	public void CreateHero(String hero, int version) //8.9 UPDATE
	{
		// String 'hero' is "Cthulhu", "Umi", "Sharpe", "October", "Paws", "Dacre", "Ember", or "Molly"
		// int 'version' is relevant with Umi (0=Umi, 1=Ka-chan) and October (0=alive, 1='in dreams')
		
		if (hero=="Cthulhu")
		{
			
		}
		
		if (hero=="Umi")
		{
			if (version==1)
			{
		    
			}
			
		}
		
		if (hero=="Sharpe")
		{
			
		}
		
		if (hero=="October")
		{
			if (version==0)
			{
			}
			if (version==1)
			{
			}
			
		}
		
		if (hero=="Paws")
		{
		
		}
		
		if (hero=="Dacre")
		{
		
		}
		
		if (hero=="Ember")
		{
		
		}
		
		if (hero=="Molly")
		{
		
		}
	}
	
	public void MenuSizeSetup(String x) //8.9 UPDATE
	{		
		switch(x)
		{

			case "check6":	
				break;

		}

	}
	
	public void EndCutscene() //dev fill-in for opening
	{
		// The cutscene state is reset first, then DetermineSong runs to pick the music once the
		// cutscene is over.
		myCutscene.Reset();
		DetermineSong();
	}

	



		
    }
}
