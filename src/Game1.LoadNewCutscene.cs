/*
 * Replaces the set of still images used by one story scene. A numbered scene id selects a fixed
 * list of texture assets, and they are loaded into consecutive slots of the shared SpCutscenes
 * array, starting at index 0. The loader held in loadCutscenes is emptied before any new load, so
 * it only ever holds the images of the most recently requested scene. Ids 1 to 27 map to folders
 * whose names begin with the same number, and ids 31 to 38 map to folders A1 to A8. Code that
 * reads SpCutscenes after this call must know how many slots the chosen scene filled.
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
        /// Works only by side effect and returns nothing: it fills SpCutscenes[0..n-1], where n
        /// runs from 1 (id 18) to 12 (id 1). Because id 1 writes index 11, SpCutscenes needs at
        /// least 12 elements, or that case throws IndexOutOfRangeException partway through, after
        /// the lower slots have already been replaced. Calling it twice with the same id reads the
        /// same files again, because the first step discards the loader's cache.
        /// </summary>
        public void LoadNewCutscene(int whichCutscene)
        {
            // Unload runs before the switch, so it also runs for ids that match no case. An XNA
            // ContentManager's Unload disposes every asset it loaded, including the textures the
            // previous scene placed in SpCutscenes. Reversing the order, loading first and
            // unloading second, would dispose the textures just loaded, because every scene shares
            // this one loader.
            loadCutscenes.Unload();

            // There is no default branch. An id of 0, a negative number, 28 to 30, or anything
            // above 38 leaves every SpCutscenes slot unchanged, even though the loader has already
            // been emptied. Each case writes only from index 0 upward, so slots past its last
            // index keep the references set by whichever earlier scene used them.
            switch (whichCutscene)
            {
                // This is the largest scene, with twelve frames in slots 0 to 11. Each asset name
                // is the folder string plus the file name, so slot 0 gets "Cutscenes/1 -
                // Opening/Rlyeh_UnderWater1", a path relative to the content root with no
                // extension. If an asset is missing, Load throws and leaves the lower slots
                // already replaced.
                case 1:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "Rlyeh_UnderWater1");
                    // The CuRising frames fill slots 1 to 8 in the order of their trailing digits,
                    // so slot n holds CuRising n, while slots 0, 9, 10 and 11 hold unrelated
                    // images.
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising1");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising2");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising3");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising4");
                    SpCutscenes[5] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising5");
                    SpCutscenes[6] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising6");
                    SpCutscenes[7] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising7");
                    SpCutscenes[8] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuRising8");
                    SpCutscenes[9] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "PriestCasting1");
                    SpCutscenes[10] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "CuOnBeach");
                    SpCutscenes[11] = loadCutscenes.Load<Texture2D>("Cutscenes/1 - Opening/" + "DeterminedCu");
                    break;
                // Three frames go to slots 0 to 2. After this case, slots 3 to 11 still hold
                // whatever a longer scene, such as id 1, put there earlier.
                case 2:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/2 - Umi Meeting/" + "CtSlashing");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/2 - Umi Meeting/" + "Umi_In_Love_2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/2 - Umi Meeting/" + "Ct_FlowersHearts");
                    break;
                case 3:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/3 - 3 Heroes/" + "3HeroesSillhouettes");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/3 - 3 Heroes/" + "ClericFace1");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/3 - 3 Heroes/" + "Thief_Face1");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/3 - 3 Heroes/" + "Hero_Face1");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/3 - 3 Heroes/" + "3Heroes_toBattle");
                    break;
                case 4:
                    // The trailing 3 in these names is only part of the asset name. Each file
                    // still goes to the slot written on its line, 0 to 2.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/4 - Star Terror/" + "CuUmiCrossingBridge3");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/4 - Star Terror/" + "StarJumpingOut3");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/4 - Star Terror/" + "StarBossEncounter3");
                    break;
                case 5:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/5 - Sharpe Meeting/" + "SharpeSillhoutete1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/5 - Sharpe Meeting/" + "CuReachesforSharpe");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/5 - Sharpe Meeting/" + "Sharpface3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/5 - Sharpe Meeting/" + "SharpeReadytoFight");
                    break;
                case 6:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/6 - Cafe/" + "UmiOuttatheway");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/6 - Cafe/" + "UmiCuDinner");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/6 - Cafe/" + "UmiCuDinner2");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/6 - Cafe/" + "ManBurstThruDoor");
                    break;
                case 7:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/7 - Enter Zombie City/" + "ZCityCut1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/7 - Enter Zombie City/" + "ZCityUmiSharpeDetermined");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/7 - Enter Zombie City/" + "CuFacepalm2");
                    break;
                case 8:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "OctoberWhipping");
                    // This asset name contains a space. Load matches the string literally, so the
                    // built asset must have exactly this name, space included.
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "Worried Umi");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "OcobertFireball");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "ZombieFried");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "CuClapping3");
                    SpCutscenes[5] = loadCutscenes.Load<Texture2D>("Cutscenes/8 - Meet October/" + "MeetingOctober");
                    break;
                case 9:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/9 - Zombie City Boss/" + "NyarLethotep1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/9 - Zombie City Boss/" + "ZombiesAttackVillagers");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/9 - Zombie City Boss/" + "Cu_Sword_at_Nyar");
                    break;
                case 10:
                    // In this folder the numeric prefix of each file is one more than its slot, so
                    // file 1_ lands in slot 0 and file 5_ in slot 4.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/10 - Zombie City Saved/" + "1_Dying_Nyar");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/10 - Zombie City Saved/" + "2_Angry_Zombie");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/10 - Zombie City Saved/" + "3_Happy_Zombie");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/10 - Zombie City Saved/" + "4_Triumphant_Team");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/10 - Zombie City Saved/" + "5_Cu_Zombie_Mugs");
                    break;
                case 11:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/11 - Alien Abduction/" + "Cow_Rising");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/11 - Alien Abduction/" + "Party_Rising");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/11 - Alien Abduction/" + "MeetPaws2");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/11 - Alien Abduction/" + "PawsTentacles");
                    break;
                case 12:
                    // The prefix-equals-slot-plus-one pattern holds here too: slot 0 gets 1_, and
                    // slot 2 gets 3_.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/12 - Against Pawz/" + "1_Command_Center");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/12 - Against Pawz/" + "2_Pawz_Encounter");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/12 - Against Pawz/" + "3_Paws_Vs_Pawz");
                    break;
                case 13:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/13 - Space Ship Crashes/" + "1_Ship_in_Space");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/13 - Space Ship Crashes/" + "2_ShipCrashing");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/13 - Space Ship Crashes/" + "3_ShipCrashed");
                    break;
                case 14:
                    // Prefixes start at 6 here, so slot 0 holds file 6_ and slot 3 holds file 9_.
                    // Readers of SpCutscenes index by slot, 0 to 3, not by these prefixes.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/14 - Sick City/" + "6_Entering_Big_City");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/14 - Sick City/" + "7_Sick_beggars");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/14 - Sick City/" + "8_Hospital_Sick");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/14 - Sick City/" + "9_Umi_Concerned_at_Hospital");
                    break;
                case 15:
                    // Prefixes continue from 10, so slot n holds file 10+n, ending with file 14_
                    // in slot 4.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/15 - Meet Dacre/" + "10_Dacre_by_Water_Back");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/15 - Meet Dacre/" + "11_Meet_Dacre");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/15 - Meet Dacre/" + "12_Dacre_As_Santa");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/15 - Meet Dacre/" + "13_Healing_Pool_Deep_Within");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/15 - Meet Dacre/" + "14_Dacre_HandShake");
                    break;
                case 16:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "15_Healing_Pool_Boss");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "16_Healing_Pool_Shoggy");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "17_Shoggy_Jumps_at_Umi");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "18_Cu_Saves_Umi_From_Shoggy");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "19_Umi_fallen_but_OK");
                    SpCutscenes[5] = loadCutscenes.Load<Texture2D>("Cutscenes/16 - Shoggoth/" + "20_Angry_Cthulhu");
                    break;
                case 17:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/17 - Healthy Town/" + "21_Sick_beggars2");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/17 - Healthy Town/" + "22_Heroes_Helping_Water");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/17 - Healthy Town/" + "23_Healthy_Citizens");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/17 - Healthy Town/" + "24_Port_In_Operation");
                    break;
                case 18:
                    // Only slot 0 is written for this scene. Every slot from 1 upward keeps the
                    // reference it had before the call.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/18 - Crossing the Ocean/" + "z_Ship_Crossing_Water");
                    break;
                case 19:
                    // These asset names contain spaces, such as "v1_Top of Volc", and must match
                    // the built assets character for character.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/19 - Volcano/" + "v1_Top of Volc");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/19 - Volcano/" + "v2_Top of Volc2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/19 - Volcano/" + "v3_Ember_Jumping_Out_of_lava");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/19 - Volcano/" + "v4_DQ3_intro_Parody");
                    break;
                case 20:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/20 - Innsmouth Inn/" + "1_Nigh_falls_on_Innsmouth");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/20 - Innsmouth Inn/" + "2_Sleeping_in_Innsmouth");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/20 - Innsmouth Inn/" + "3_Villagers_break_in");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/20 - Innsmouth Inn/" + "4_THWAK");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/20 - Innsmouth Inn/" + "5_VillagersOnFloor");
                    break;
                case 21:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/21 - Dagon/" + "6_Dagon_Leaps_out");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/21 - Dagon/" + "7_Cthulh_Close_up_Vs_Dagon");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/21 - Dagon/" + "8_Cu_Fights_Dagon");
                    break;
                case 22:
                    // File 9_ goes to slot 0 and file 11_ to slot 1, and no 10_ file is loaded.
                    // The five frames therefore occupy slots 0 to 4 with no gap in the array.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/22 - Dagon Defeated/" + "9_Dagon_Dies");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/22 - Dagon Defeated/" + "11_Cu_spotlight_power");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/22 - Dagon Defeated/" + "12_Cu_Looking_up_at_light");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/22 - Dagon Defeated/" + "13_Team_Concerned");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/22 - Dagon Defeated/" + "14_Cu_ReGains_Power");
                    break;
                case 23:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/23 - Evil Ending/" + "15_Umi_Normal");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/23 - Evil Ending/" + "16_Umi_INSANE");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/23 - Evil Ending/" + "17_Evil_Cthulu_World_ending");
                    break;
                case 24:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/24 - Good Continuation/" + "18_Heroic_Cthulhu");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/24 - Good Continuation/" + "19_Voice");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/24 - Good Continuation/" + "20_Rlyeh_Rising_1");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/24 - Good Continuation/" + "21_Rlyeh_Rising_2");
                    break;
                case 25:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/25 - Golthulhu/" + "22_GolThulhu_Is_Here");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/25 - Golthulhu/" + "23_Lets_Fight_Golthulhu");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/25 - Golthulhu/" + "24_Team_Versus_Golthulhu");
                    break;
                case 26:
                    // Prefixes restart at 1 in this folder, so slot equals prefix minus 1. Case 27
                    // then continues the count, so its slot 0 holds file 4_.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/26 - Azathoth/" + "1_Vastness_of_Space");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/26 - Azathoth/" + "2_Birth_of_Cu");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/26 - Azathoth/" + "3_Azzy_Attacks");
                    break;
                case 27:
                    // Seven frames fill slots 0 to 6. Only ids 1, 27 and 38 write slot 6.
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "4_Azzy_Defeated");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "5_World_At_Peace");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "6_Farewell_to_Cu");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "7_CuBoardingShip");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "8_Umi_Crying");
                    SpCutscenes[5] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "9_Cu_Turns_back_to_umi");
                    SpCutscenes[6] = loadCutscenes.Load<Texture2D>("Cutscenes/27 - Good Ending/" + "10_Cu_Hand_to_umi");
                    break;

                // Ids 28 to 30 have no case, so the A series starts at 31. The folder code is the
                // id minus 30: id 31 loads A1 and id 38 loads A8. Most file names repeat that code
                // with a frame number, as in "Cutscenes/A1 - Open/A1-1".
                case 31:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A1 - Open/" + "A1-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A1 - Open/" + "A1-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A1 - Open/" + "A1-3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A1 - Open/" + "A1-4");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/A1 - Open/" + "A1-5");
                    break;
                case 32:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A2 - Molly/" + "A2-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A2 - Molly/" + "A2-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A2 - Molly/" + "A2-3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A2 - Molly/" + "A2-4");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/A2 - Molly/" + "A2-5");
                    break;
                case 33:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A3 - Alien/" + "A3-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A3 - Alien/" + "A3-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A3 - Alien/" + "A3-3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A3 - Alien/" + "A3-4");
                    break;
                case 34:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A4 - Alien Boss/" + "A4-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A4 - Alien Boss/" + "A4-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A4 - Alien Boss/" + "A4-3");
                    break;

                // In this A-series case the file names do not follow the A-number pattern. It
                // loads two frames, into slots 0 and 1.
                case 35:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A5 - Ship/" + "Ship_Crossing_Water");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A5 - Ship/" + "Ship_Crossing_Water_Kraken");
                    break;
                case 36:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A6 - Volcano/" + "A6-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A6 - Volcano/" + "A6-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A6 - Volcano/" + "A6-3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A6 - Volcano/" + "A6-4");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/A6 - Volcano/" + "A6-5");
                    break;
                case 37:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A7 - Mother/" + "A7-1");
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A7 - Mother/" + "A7-2");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A7 - Mother/" + "A7-3");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A7 - Mother/" + "A7-4");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/A7 - Mother/" + "A7-5");
                    break;
                case 38:
                    SpCutscenes[0] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-1");
                    // Slot order here does not follow file-number order. Slot 1 gets A8-3, slot 2
                    // gets A8-2, and no A8-4 is loaded, so slots 3 to 6 hold A8-5 through A8-8.
                    // Anything that walks SpCutscenes by index meets A8-3 before A8-2.
                    SpCutscenes[1] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-3");
                    SpCutscenes[2] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-2");
                    SpCutscenes[3] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-5");
                    SpCutscenes[4] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-6");
                    SpCutscenes[5] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-7");
                    SpCutscenes[6] = loadCutscenes.Load<Texture2D>("Cutscenes/A8 - Ending/" + "A8-8");
                    break;
            }
        }
    }
}
