/*
 * Draws one frame of the dialogue box for the speaker and text held in the shared myTextBox state.
 * It uses either the widescreen or the standard-definition layout, chosen by mySys.widescreen.
 * LetsTalk paints the box background, then the visible window of text lines, then an optional
 * continue arrow, then a portrait frame and the speaker's portrait, and finally a name plate sized
 * to the speaker's display name. Where the code adds mySys.shakex and mySys.shakey, nonzero shake
 * values move that element. The method only issues draw calls: it reads myTextBox, mySys and
 * myCutscene but assigns to none of them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
		/// <summary>
		/// Must run after the caller has called spriteBatch.Begin, because spriteBatch.Draw throws
		/// otherwise. Elements are issued in a fixed order, so when the batch keeps call order each
		/// later element is painted over the earlier ones. The portrait is picked by an exact,
		/// case-sensitive comparison of myTextBox.name against string literals. The plate text
		/// comes from the same string, usually with an emotion suffix removed.
		/// </summary>
		public void LetsTalk()
        {
			 // Pixel size of the plate text as measured by the active font; only its width is
			 // used.
			 Vector2 boxSize;
             // Width of charName truncated to whole pixels, compared against the portrait box
             // width to size the name plate.
             int boxSizeSize;
			 // Display name for the plate. It is filled only when myTextBox.name is non-empty: it
			 // first takes that name, then any branch that maps a variant name to a shorter one
			 // overwrites it.
			 string charName = "";
             if (mySys.widescreen == true)
             {
                 // The widescreen box follows myTextBox.myX1 and myY1, so its position comes from
                 // the text box state, and it moves with the shake offsets.
                 DrawRectangle(myTextBox.myX1 + mySys.shakex, myTextBox.myY1 + mySys.shakey, 900, 200, 0);
             }
             else
             {
                 // The standard-definition box is fixed at 65,295 and sized 510 by 135. It takes
                 // no shake offset, so during a shake only the text and the portrait move.
                 DrawRectangle(65, 295, 510, 135, 0);
             }
             // Draws the window of lines from startLine to startLine + maxLines - 1.
             // myTextBox.line must hold at least that many entries or indexing throws. Changing
             // startLine is what scrolls the text.
             for (int i = myTextBox.startLine; i < myTextBox.startLine + myTextBox.maxLines; i++)
             {
                 if (mySys.widescreen == true)
                 {
                     // Widescreen lines start 20 pixels inside the box and sit 35 pixels apart;
                     // for example the third visible line (i - startLine = 2) is drawn at myY1 +
                     // 70.
                     DrawText(font, myTextBox.line[i], new Vector2(myTextBox.myX1 + 20 + mySys.shakex, myTextBox.myY1 + 35 * (i - myTextBox.startLine) + mySys.shakey), battleTextColor);
                 }
                 else
                 {
                     // Standard-definition lines use SDTVfont at x 80, which is 15 pixels inside
                     // the box edge at 65. They sit 24 pixels apart starting at y 295, so the
                     // third visible line lands at y 343.
                     DrawText(SDTVfont, myTextBox.line[i], new Vector2(80 + mySys.shakex, 295 + 24 * (i - myTextBox.startLine) + mySys.shakey), battleTextColor);
                 }
                 // While either shake offset is nonzero or VisualEffect is 9, only the first
                 // visible line is drawn.
                 if (mySys.shakex != 0 || mySys.shakey != 0 || mySys.VisualEffect == 9)
                 {
                     // Adding 100 ends the loop after this pass: after the increment the test
                     // compares startLine + 101 with startLine + maxLines, which fails whenever
                     // maxLines is 101 or less.
                     i = i + 100;
                 }
             }
			 // The arrow is drawn when line startLine + 5 or startLine + 6 is not the empty
			 // string, meaning text exists past the fifth visible line, or when CutsceneNumber is
			 // nonzero. Both of these indexes must exist in myTextBox.line even when maxLines is
			 // smaller than 7.
			 if (myTextBox.line[myTextBox.startLine + 5] != "" || myTextBox.line[myTextBox.startLine + 6] != "" || myCutscene.CutsceneNumber != 0)
             {
				// Only a whichanimate value of 0 shows the arrow; any other value hides it for
				// this frame.
				if (mySys.whichanimate == 0)
                 {
                     if (mySys.widescreen == true)
                     {
                         // The widescreen arrow is drawn at its native texture size at a fixed
                         // point, with no shake offset.
                         spriteBatch.Draw(SpTextContinueArrow, new Vector2(1035, 610), Color.White);
                     }
                     else
                     {
                         // The standard-definition arrow is scaled into a 23 by 15 rectangle at
                         // 518,408, whatever size the texture itself has.
                         spriteBatch.Draw(SpTextContinueArrow, new Rectangle(518, 408, 23, 15), Color.White);
                     }
                 }
             }
             // Portrait position and box size for the current layout. Both branches below assign
             // all four values, so the initial zeros are always replaced.
             int PortraitX = 0;
             int PortraitY = 0;
             int PortraitBoxX = 0;
             int PortraitBoxY = 0;
             // The layout fixes the geometry used by the frame, by every portrait draw and by the
             // minimum name plate width.
             if (mySys.widescreen == true)
             {
                 // The widescreen portrait sits at 183,230 in a 160 pixel square, so its bottom
                 // edge is at y 390.
                 PortraitX = 183; PortraitY = 230;
                 PortraitBoxX = 160; PortraitBoxY = 160;
             }
             else
             {
                 // The standard-definition portrait sits at 68,150 in a 105 pixel square, so its
                 // bottom edge is at y 255.
                 PortraitX = 68; PortraitY = 150;
                 PortraitBoxX = 105; PortraitBoxY = 105;
             }
             // With an empty name, no frame, portrait or name plate is drawn; only the text box
             // remains.
             if (myTextBox.name != "")
             {
                 // Sets the raw name as the default, so a name that no branch below maps is shown
                 // exactly as given.
                 charName = myTextBox.name;
                 // Together and Voice get no frame. No branch below matches either name, so they
                 // get no portrait either, but they still get a name plate.
                 if (myTextBox.name != "Together" && myTextBox.name != "Voice")
                 {
                     // The frame is 3 pixels wider on each side and 2 pixels taller on each side
                     // than the portrait; in widescreen that is 166 by 164 at 180,228. It is drawn
                     // before the portrait, so the portrait covers its middle. It takes no shake
                     // offset.
                     DrawRectangle(PortraitX - 3, PortraitY - 2, PortraitBoxX + 6, PortraitBoxY + 4, 0);
                 }
                 // Each test below compares the whole name, and no literal appears twice, so at
                 // most one portrait is drawn per frame. A name that matches none of them keeps
                 // the frame and the plate but shows no portrait. Every portrait is scaled into a
                 // PortraitBoxX by PortraitBoxY rectangle moved by the shake offsets.
                 if (myTextBox.name == "Blacksmith")
                 {
                     spriteBatch.Draw(SpNPCPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Director shares SpAngelsPortrait[2] with Narrator further down.
                 if (myTextBox.name == "Director")
                 {
                     spriteBatch.Draw(SpAngelsPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
				 }
                // Main-cast names share one scheme: the bare name uses portrait index 0, and the
                // suffixes Angry, Disgust, Fear, Happy, Laugh, Sad and Surprise use indexes 1 to 7
                // in that order.
                if (myTextBox.name == "Cthulhu")
                {
                    spriteBatch.Draw(SpCthulhuPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Emotion variants reset charName to the bare name; for example 'Cthulhu Angry'
                // draws SpCthulhuPortrait[1] and the plate reads Cthulhu.
                if (myTextBox.name == "Cthulhu Angry")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Disgust")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Fear")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Happy")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Laugh")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Sad")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cthulhu Surprise")
                {
                    charName = "Cthulhu";
                    spriteBatch.Draw(SpCthulhuPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Dacre follows the same index 0 to 7 scheme using SpDacrePortrait.
                if (myTextBox.name == "Dacre")
                {
                    spriteBatch.Draw(SpDacrePortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Angry")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Disgust")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Fear")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Happy")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Laugh")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Sad")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dacre Surprise")
                {
                    charName = "Dacre";
                    spriteBatch.Draw(SpDacrePortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Ember uses SpEmberPortrait with the same emotion order.
                if (myTextBox.name == "Ember")
                {
                    spriteBatch.Draw(SpEmberPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Angry")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Disgust")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Fear")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Happy")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Laugh")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Sad")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Ember Surprise")
                {
                    charName = "Ember";
                    spriteBatch.Draw(SpEmberPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // October uses SpOctoberPortrait, indexes 0 to 7.
                if (myTextBox.name == "October")
                {
                    spriteBatch.Draw(SpOctoberPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Angry")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Disgust")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Fear")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Happy")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Laugh")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Sad")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "October Surprise")
                {
                    charName = "October";
                    spriteBatch.Draw(SpOctoberPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Paws uses SpPawsPortrait. The name 'Pawz' further down is a separate exact match
                // that draws an NPC portrait instead.
                if (myTextBox.name == "Paws")
                {
                    spriteBatch.Draw(SpPawsPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Angry")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Disgust")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Fear")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Happy")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Laugh")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Sad")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Paws Surprise")
                {
                    charName = "Paws";
                    spriteBatch.Draw(SpPawsPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Sharpe uses SpSharpePortrait with the same emotion order.
                if (myTextBox.name == "Sharpe")
                {
                    spriteBatch.Draw(SpSharpePortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Angry")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Disgust")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Fear")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Happy")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Laugh")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Sad")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Sharpe Surprise")
                {
                    charName = "Sharpe";
                    spriteBatch.Draw(SpSharpePortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Umi uses SpUmiPortrait. The 'Dark Umi' names further down also show Umi on the
                // plate but draw SpDarkUmiPortrait.
                if (myTextBox.name == "Umi")
                {
                    spriteBatch.Draw(SpUmiPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Angry")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Disgust")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Fear")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Happy")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Laugh")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Sad")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Umi Surprise")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpUmiPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // The bare Elona branch also sets charName, to a value equal to the default
                // already assigned above.
                if (myTextBox.name == "Elona")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Angry")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Disgust")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Fear")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Happy")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Laugh")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Sad")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elona Surprise")
                {
                    charName = "Elona";
                    spriteBatch.Draw(SpElonaPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Elonalina variants reuse SpElonaPortrait at the same emotion indexes but show
                // Elonalina on the plate. The bare 'Elonalina' branch comes later and uses index
                // 0.
                if (myTextBox.name == "Elonalina Angry")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Disgust")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Fear")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Happy")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Laugh")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Sad")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Elonalina Surprise")
                {
                    charName = "Elonalina";
                    spriteBatch.Draw(SpElonaPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Every Dark Umi name, including the bare one, shows Umi on the plate while
                // drawing from SpDarkUmiPortrait, so the plate text alone does not tell the two
                // sets apart.
                if (myTextBox.name == "Dark Umi")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Angry")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Disgust")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Fear")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Happy")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Laugh")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Sad")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Dark Umi Surprise")
                {
                    charName = "Umi";
                    spriteBatch.Draw(SpDarkUmiPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Molly uses SpMollyPortrait with the same index 0 to 7 scheme; every Molly branch
                // sets charName to Molly, including the bare one.
                if (myTextBox.name == "Molly")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Angry")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Disgust")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Fear")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Happy")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Laugh")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Sad")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Molly Surprise")
                {
                    charName = "Molly";
                    spriteBatch.Draw(SpMollyPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Morgan Reed is shortened to Reed on the plate.
                if (myTextBox.name == "Morgan Reed")
                {
                    charName = "Reed";
                    spriteBatch.Draw(SpAngelsPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // These single-portrait names draw fixed SpAngelsPortrait entries (4, 5 and 6) and
                // keep their names unchanged.
                if (myTextBox.name == "Cthulhu the Dog")
                {
                    charName = "Cthulhu the Dog";
                    spriteBatch.Draw(SpAngelsPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White); 
                }
                if (myTextBox.name == "U-Bovinator")
                {
                    charName = "U-Bovinator";
                    spriteBatch.Draw(SpAngelsPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                if (myTextBox.name == "Cosplayer")
                {
                    charName = "Cosplayer";
                    spriteBatch.Draw(SpAngelsPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
                // Narrator draws the same SpAngelsPortrait[2] as Director.
                if (myTextBox.name == "Narrator")
                {
                    charName = "Narrator";
                    spriteBatch.Draw(SpAngelsPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                }
				 // NPC names draw fixed SpNPCPortrait indexes that do not follow the order of the
				 // names. Names ending in ' 2' pick a second portrait and drop the suffix from the
				 // plate; for example 'Boy 2' draws SpNPCPortrait[2] and is labelled Boy.
				 if (myTextBox.name == "Boy")
                 {
                     spriteBatch.Draw(SpNPCPortrait[1], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
				 }
                 if (myTextBox.name == "Boy 2")
                 {
                     charName = "Boy";
                     spriteBatch.Draw(SpNPCPortrait[2], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Bare Elonalina draws SpElonaPortrait[0], the same image as bare Elona.
                 if (myTextBox.name == "Elonalina")
                 {
                     spriteBatch.Draw(SpElonaPortrait[0], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Girl and Girl 2 follow the Boy pattern with indexes 3 and 4.
                 if (myTextBox.name == "Girl")
                 {
                     spriteBatch.Draw(SpNPCPortrait[3], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
				 }
                 if (myTextBox.name == "Girl 2")
                 {
                     charName = "Girl";
                     spriteBatch.Draw(SpNPCPortrait[4], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Dash, Ninja Spirit, Shane and Switchblade each keep their name and use indexes
                 // 17, 15, 14 and 18.
                 if (myTextBox.name == "Dash")
                 {
                     spriteBatch.Draw(SpNPCPortrait[17], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Innkeeper")
                 {
                     spriteBatch.Draw(SpNPCPortrait[5], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Man uses index 7 and Man 2 uses index 6, the reverse of the ascending order
                 // used by the Boy and Girl pairs.
                 if (myTextBox.name == "Man")
                 {
                     spriteBatch.Draw(SpNPCPortrait[7], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Man 2")
                 {
                     charName = "Man";
                     spriteBatch.Draw(SpNPCPortrait[6], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Ninja Spirit")
                 {
                     spriteBatch.Draw(SpNPCPortrait[15], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // The Old Man and Old Woman pairs use indexes 8 and 9, then 10 and 11, and the '
                 // 2' name drops its suffix on the plate.
                 if (myTextBox.name == "Old Man")
                 {
                     spriteBatch.Draw(SpNPCPortrait[8], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Old Man 2")
                 {
                     charName = "Old Man";
                     spriteBatch.Draw(SpNPCPortrait[9], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Old Woman")
                 {
                     spriteBatch.Draw(SpNPCPortrait[10], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Old Woman 2")
                 {
                     charName = "Old Woman";
                     spriteBatch.Draw(SpNPCPortrait[11], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Shane")
                 {
                     spriteBatch.Draw(SpNPCPortrait[14], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Switchblade")
                 {
                     spriteBatch.Draw(SpNPCPortrait[18], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Woman and Woman 2 use indexes 12 and 13.
                 if (myTextBox.name == "Woman")
                 {
                     spriteBatch.Draw(SpNPCPortrait[12], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Woman 2")
                 {
                     charName = "Woman";
                     spriteBatch.Draw(SpNPCPortrait[13], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Man Fed, Man Fed 2 and Inn Man all show Man on the plate, each with its own
                 // portrait (19, 20 and 23).
                 if (myTextBox.name == "Man Fed")
                 {
                     charName = "Man";
                     spriteBatch.Draw(SpNPCPortrait[19], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Man Fed 2")
                 {
                     charName = "Man";
                     spriteBatch.Draw(SpNPCPortrait[20], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // From here the portraits use SpNPCPortrait indexes 21 through 30 in the order
                 // listed.
                 if (myTextBox.name == "Azathoth")
                 {
                     charName = "Azathoth";
                     spriteBatch.Draw(SpNPCPortrait[21], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Dagon")
                 {
                     charName = "Dagon";
                     spriteBatch.Draw(SpNPCPortrait[22], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Inn Man")
                 {
                     charName = "Man";
                     spriteBatch.Draw(SpNPCPortrait[23], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Inn Woman shows Woman, the same plate text as Woman and Woman 2.
                 if (myTextBox.name == "Inn Woman")
                 {
                     charName = "Woman";
                     spriteBatch.Draw(SpNPCPortrait[24], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Nun")
                 {
                     charName = "Nun";
                     spriteBatch.Draw(SpNPCPortrait[25], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // The short name Nyar is expanded to Nyarlathotep on the plate. The plate is
                 // measured from that longer text, so it widens whenever the text needs more than
                 // the minimum.
                 if (myTextBox.name == "Nyar")
                 {
                     charName = "Nyarlathotep";
                     spriteBatch.Draw(SpNPCPortrait[26], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 // Pawz draws NPC portrait 27 and does not use the Paws cast portraits above.
                 if (myTextBox.name == "Pawz")
                 {
                     charName = "Pawz";
                     spriteBatch.Draw(SpNPCPortrait[27], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Priest")
                 {
                     charName = "Priest";
                     spriteBatch.Draw(SpNPCPortrait[28], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Sailor")
                 {
                     charName = "Sailor";
                     spriteBatch.Draw(SpNPCPortrait[29], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
                 if (myTextBox.name == "Captain")
                 {
                     charName = "Captain";
                     spriteBatch.Draw(SpNPCPortrait[30], new Rectangle(PortraitX + mySys.shakex, PortraitY + mySys.shakey, PortraitBoxX, PortraitBoxY), Color.White);
                 }
				// Measures the final charName with the same font that draws it below, so the plate
				// width follows the text actually shown.
				if(mySys.widescreen == true)
            	{
				 	boxSize = font.MeasureString(charName);
				}
                else
				{
				 	boxSize = SDTVfont.MeasureString(charName);
				}          
				// The cast drops the fractional part of the width; for example 97.6 becomes 97.
				boxSizeSize = (int)boxSize.X;
				if (mySys.widescreen == true)
        	    {
		        	// The widescreen plate is the text width plus 60, but never narrower than the
		        	// 160 pixel portrait box. An 80 pixel name gives 140, so 160 is used; a 150
		        	// pixel name gives 210.
		        	if (boxSizeSize + 60 > PortraitBoxX)
		        	{
			        	// The plate sits at 180,390, the frame's left edge, directly under the
			        	// portrait whose bottom is 230 + 160 = 390. It is 60 pixels tall and takes
			        	// no shake offset.
			        	DrawRectangle(180, 390, boxSizeSize + 60, 60, 0);
		        	}
		        	else
		        	{
			        	DrawRectangle(180, 390, PortraitBoxX, 60, 0);
		        	}
    			}
		        else
		    	{
			        // The standard-definition plate adds 30 to the text width, with a 105 pixel
			        // minimum; for example an 80 pixel name gives a 110 pixel plate.
			        if (boxSizeSize + 30 > PortraitBoxX)
			        {
				        // The plate is drawn at 65,255 and is 40 pixels tall, so it fills the gap
				        // between the portrait bottom at 255 and the text box top at 295.
				        DrawRectangle(65, 255, boxSizeSize + 30, 40, 0);
			        }
			        else
			        {
				        DrawRectangle(65, 255, PortraitBoxX, 40, 0);
			        }
		        }
				// The name is inset by half the plate padding: 210 is 30 pixels past the
				// widescreen plate at 180, and 80 is 15 pixels past the standard plate at 65. When
				// the plate is sized from the text, this leaves equal space on both sides.
				if (mySys.widescreen == true)
				{
					// The widescreen name is drawn at the plate's top edge, y 390, and unlike the
					// plate it moves with the shake offsets.
					DrawText(font, charName, new Vector2(210 + mySys.shakex, 390 + mySys.shakey), battleTextColor);
				}
				else
				{
					// The standard-definition name sits 3 pixels below the plate top at 255 and
					// moves with the shake offsets while the plate stays fixed.
					DrawText(SDTVfont, charName, new Vector2(80 + mySys.shakex, 258 + mySys.shakey), battleTextColor);
				}
			}
        }
    }
}
