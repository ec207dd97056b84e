/*
 * Swaps in the tile-sheet texture for the map about to be entered, and draws text with a drop
 * shadow. LoadNewMap reads the target map index from mySys.newmap and looks up a tile-sheet number
 * in myDungeon.tilemap. It then unloads one of two content-manager/texture pairs, picked by
 * mySys.notloadedmap, and reloads that pair with the matching sheet. Finally it clears
 * mySys.forceloadmap. DrawText stands alone: it draws a black copy of the string slightly down and
 * right, then the coloured string on top, using the shared spriteBatch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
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
        /// Fills either SpCurrentMapA or SpCurrentMapB, never both, so the texture in the other
        /// slot is left exactly as it was. It relies on mySys.newmap already holding the index of
        /// the destination map, and on myDungeon.tilemap having an entry at that index; an index
        /// outside the array throws before any loading starts. Other members are expected to read
        /// whichever slot was just filled.
        /// </summary>
        public void LoadNewMap()
        {
            // A value of 0 selects the A manager and texture. Any other value, including
            // negatives, selects the B pair in the else branch.
            if (mySys.notloadedmap == 0)
            {
                // Unload releases every asset this content manager has loaded, including the
                // previous SpCurrentMapA texture, before the new sheet is requested. It runs even
                // when the new sheet is the same asset. So returning to a Ghost Forest map reloads
                // GhostForest_tiles from disk rather than reusing the cached copy. The field
                // itself still points at the released texture until a case below reassigns it.
                loadMapsA.Unload();
                // The map index is turned into a tile-sheet number, and that number, not the map
                // index, picks the asset. For example, if tilemap[newmap] is 7, case 7 loads
                // "TileMap/Ghost Forest/GhostForest_tiles". Several numbers share one sheet: 3 and
                // 4; 6, 7 and 8; and 5, 9, 10 and 11. No case exists for 33 or for values outside
                // 0–45. For those the switch assigns nothing and the field keeps its earlier
                // reference.
                switch (myDungeon.tilemap[mySys.newmap])
                {
                    // Each asset name is a path relative to the manager's content root, without a
                    // file extension. A name with no built asset behind it makes Load throw. In
                    // that case SpCurrentMapA is not reassigned and forceloadmap is not cleared.
                    case 0: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Beach1_Tiles_FINALvsn3"); break;
                    case 1: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/Town1_Tiles_vsn3"); break;
                    case 2: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/CuWorld3_tiles5_50w"); break;
                    case 3: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Shrine_Heroes_NoSwordTiles"); break;
                    case 4: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Shrine_Heroes_NoSwordTiles"); break;
                    case 5: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 6: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 7: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 8: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 9: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 10: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 11: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 12: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZC1_indoor_floor1_50w"); break;
                    case 13: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZC1_indoor_floor2_50w"); break;
                    case 14: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/Zc2_indoor_floor1_50w"); break;
                    case 15: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZC2_indoor_floor2_50w"); break;
                    case 16: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZC3_indoor_floor1_50w"); break;
                    case 17: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Zombie City/ZC3_indoor_floor2_50w"); break;
                    case 18: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/Town2_Tiles2"); break;
                    case 19: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Ranch1_Final_TILES2"); break;
                    case 20: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Alien Ship/Ship4TTTTT"); break;
                    case 21: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/WaterShrine_tiles_Waterdown_50w"); break;
                    case 22: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/BigCity1_Final_Tileset1"); break;
                    case 23: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Dock_tiles_50w"); break;
                    case 24: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/Town3"); break;
                    case 25: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/volcano_tiles"); break;
                    case 26: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Innsmouth_outer_town_tiles2"); break;
                    case 27: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Rlyeh_Tiles"); break;
                    case 28: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Bonus Dungeons/BonusCave1_Lower_TIL"); break;
                    case 29: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Bonus Dungeons/Swamp1_tiles2b"); break;
                    case 30: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Bonus Dungeons/Cemetary1_tiles2"); break;
                    case 31: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Bonus Dungeons/IceCave2_tiles"); break;
                    case 32: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Bonus Dungeons/AstraCaveTiles2"); break;
                    case 34: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/volcano_5tiles"); break;
                    case 35: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_Boss_tiles"); break;
                    case 36: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/town3indoorTiles"); break;
                    case 37: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/Town2Indoor1_tiles2"); break;
                    case 38: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Towns/Innsmouth1_indoor_Tiles"); break;
                    case 39: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Breath of Death Bonus/BOD_secret_1_Final_Tiles"); break;
                    case 40: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Breath of Death Bonus/BOD_secret_3_FINAL"); break;
                    case 41: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Overworld_Dry_RLYEH"); break;
                    case 42: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/LIBRARY_TILES_FINAL"); break;
                    case 43: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Soulcaster/soulcaster1_tiles"); break;
                    case 44: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Soulcaster/soulcaster2_tiles"); break;
                    case 45: SpCurrentMapA = loadMapsA.Load<Texture2D>("TileMap/Soulcaster/soulcaster3_tiles"); break;
                }
                while (SpCurrentMapA == null) ;
            }
            else
            {
                // Mirror of the A branch for the B manager. The old SpCurrentMapB texture is
                // released here, and SpCurrentMapA is left untouched.
                loadMapsB.Unload();
                // Uses the same tile-sheet numbering as the A branch. A sheet added to one switch
                // needs the same case in the other, or the result will differ depending on which
                // slot mySys.notloadedmap selects. The same numbers (33 and anything outside 0–45)
                // fall through without assigning SpCurrentMapB.
                switch (myDungeon.tilemap[mySys.newmap])
                {
                    // Loads through loadMapsB, so only the B manager owns this texture and only
                    // loadMapsB.Unload releases it.
                    case 0: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Beach1_Tiles_FINALvsn3"); break;
                    case 1: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/Town1_Tiles_vsn3"); break;
                    case 2: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/CuWorld3_tiles5_50w"); break;
                    case 3: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Shrine_Heroes_NoSwordTiles"); break;
                    case 4: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Shrine_Heroes_NoSwordTiles"); break;
                    case 5: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 6: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 7: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 8: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_tiles"); break;
                    case 9: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 10: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 11: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZCity_MainTiles"); break;
                    case 12: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZC1_indoor_floor1_50w"); break;
                    case 13: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZC1_indoor_floor2_50w"); break;
                    case 14: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/Zc2_indoor_floor1_50w"); break;
                    case 15: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZC2_indoor_floor2_50w"); break;
                    case 16: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZC3_indoor_floor1_50w"); break;
                    case 17: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Zombie City/ZC3_indoor_floor2_50w"); break;
                    case 18: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/Town2_Tiles2"); break;
                    case 19: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Ranch1_Final_TILES2"); break;
                    case 20: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Alien Ship/Ship4TTTTT"); break;
                    case 21: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/WaterShrine_tiles_Waterdown_50w"); break;
                    case 22: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/BigCity1_Final_Tileset1"); break;
                    case 23: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Dock_tiles_50w"); break;
                    case 24: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/Town3"); break;
                    case 25: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/volcano_tiles"); break;
                    case 26: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Innsmouth_outer_town_tiles2"); break;
                    case 27: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Rlyeh_Tiles"); break;
                    case 28: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Bonus Dungeons/BonusCave1_Lower_TIL"); break;
                    case 29: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Bonus Dungeons/Swamp1_tiles2b"); break;
                    case 30: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Bonus Dungeons/Cemetary1_tiles2"); break;
                    case 31: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Bonus Dungeons/IceCave2_tiles"); break;
                    case 32: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Bonus Dungeons/AstraCaveTiles2"); break;
                    case 34: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/volcano_5tiles"); break;
                    case 35: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Ghost Forest/GhostForest_Boss_tiles"); break;
                    case 36: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/town3indoorTiles"); break;
                    case 37: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/Town2Indoor1_tiles2"); break;
                    case 38: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Towns/Innsmouth1_indoor_Tiles"); break;
                    case 39: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Breath of Death Bonus/BOD_secret_1_Final_Tiles"); break;
                    case 40: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Breath of Death Bonus/BOD_secret_3_FINAL"); break;
                    case 41: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Overworld_Dry_RLYEH"); break;
                    case 42: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/LIBRARY_TILES_FINAL"); break;
                    case 43: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Soulcaster/soulcaster1_tiles"); break;
                    case 44: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Soulcaster/soulcaster2_tiles"); break;
                    case 45: SpCurrentMapB = loadMapsB.Load<Texture2D>("TileMap/Soulcaster/soulcaster3_tiles"); break;
                }
                while (SpCurrentMapB == null) ;
            }
            // Cleared only after a Load call has returned normally, or after an unmatched number
            // leaves the slot unchanged. A Load that throws skips this line, so the flag stays
            // true.
            mySys.forceloadmap = false;
        }

        /// <summary>
        /// Draws a string twice at the same size to give it a drop shadow. The caller must already
        /// have called Begin on spriteBatch and not yet called End, because DrawString outside a
        /// Begin/End pair throws in XNA.
        /// </summary>
        public void DrawText(SpriteFont thefont, string thestring, Vector2 thevector, Color thecolor)
        {
            // The shadow offset depends on the display mode: 4 pixels in widescreen and 3
            // otherwise, applied to both X and Y. For example, text placed at (100, 50) gets its
            // shadow at (104, 54) in widescreen and at (103, 53) otherwise.
            if (mySys.widescreen)
            {
                  // The shadow is always pure black, whatever colour the caller passes.
                  spriteBatch.DrawString(thefont, thestring, new Vector2(thevector.X + 4, thevector.Y + 4), Color.Black);
            }
            else
            {
                spriteBatch.DrawString(thefont, thestring, new Vector2(thevector.X + 3, thevector.Y + 3), Color.Black);
            }
            // Drawn after the shadow, so with draw-order sorting the coloured text appears over
            // the black copy. Only the lower-right edge of the shadow shows. Swapping these two
            // calls would cover the text with its own shadow.
            spriteBatch.DrawString(thefont, thestring, thevector, thecolor);
        }

    }
}
