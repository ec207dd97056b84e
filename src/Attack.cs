/*
 * Holds the data for one battle action: an id, name, type, element, power, hit count, MP cost,
 * targeting fields, combo flags, twelve damage slots and a seven-entry stat bonus table. Reset
 * restores defaults. The constructor calls it, and so do SetUp and StatsSetUp before they write
 * anything, so each setup starts clean except for hits and statsup, which Reset leaves alone.
 * SetUp copies its arguments into fields and looks the id up in a switch to fill name. StatsSetUp
 * instead tags the object with id 6001 and fills statsup. Both setups put the combo flags, target,
 * special, grouptargets and teammate back to their defaults, so any of those that a caller needs
 * must be assigned after the setup call.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// Instances are filled in place: SetUp and StatsSetUp overwrite the fields of an existing
    /// object. Any field a setup method does not assign keeps whatever Reset or an earlier caller
    /// left in it.
    /// </summary>
    class Attack
    {
        #region variables
        /// <summary>
        /// Display name, filled only by the switch in SetUp. Reset sets it to an empty string, so
        /// it stays empty after StatsSetUp and after SetUp with an id the switch does not list.
        /// Several ids share one name (1001 and 1002 are both Flame Strike), so the name alone does
        /// not identify an action; compare which instead.
        /// </summary>
        public string name;
        /// <summary>
        /// Numeric id. SetUp copies it from its first argument and uses it to choose name.
        /// StatsSetUp always sets 6001, which has no case in SetUp's switch. Reset sets 0.
        /// </summary>
        public int which;
        //1: physical, 2: Magic
        public int type;
        /// <summary>
        /// Element as free text. Reset sets "None", and SetUp replaces it with whatever string the
        /// caller passes, unchecked, so null or any spelling is stored exactly as given.
        /// </summary>
        public string element;
        /// <summary>
        /// Copied from SetUp's pow argument and 0 after Reset. Nothing in this class scales, clamps
        /// or checks it, so negative or very large values are kept as passed.
        /// </summary>
        public int power;
        //0 : self ; 1 : all ; 2 : single ; 3 : enemies ; 4 : heal
        public int posTarget;
        //target = element... last digit of number... 1-9 allies, 0-2 enemy, 10 allies, 20 enemies, 30-39 group (heal)
        public int target;
        //grouptarget = number applies for each number that targets others (corresponds with each other)
        public int[] grouptargets;
        //special = special helper like boost amount
        public int special;
        /// <summary>
        /// Copied from SetUp's hitcount argument. Reset does not touch it, so after a bare Reset or
        /// a StatsSetUp it still holds the count from the last SetUp, or 0 on a fresh object
        /// because int fields start at 0.
        /// </summary>
        public int hits;
        /// <summary>
        /// Copied from SetUp's cost argument and 0 after Reset; this class never compares it with
        /// anyone's MP.
        /// </summary>
        public int MPCost;
        /// <summary>
        /// Twelve slots, all 0 after Reset. Reset allocates a new array each time instead of
        /// clearing the old one, so a reference taken before Reset still sees the previous values.
        /// </summary>
        public int[] damage;
        /// <summary>
        /// Both combo flags start false and are cleared by Reset (through SetCombo) and again by
        /// SetUp. Only SetCombo sets them, so SetCombo has to be called after SetUp or its values
        /// are lost.
        /// </summary>
        public bool comboboost = false;
        /// <summary>
        /// Follows the same ordering rule as comboboost: SetCombo(false, true) followed by SetUp
        /// ends with this flag false.
        /// </summary>
        public bool combobreak = false;
        /// <summary>
        /// Both the initializer and Reset give 99, the same value Reset writes into every
        /// grouptargets slot. No setup method here assigns it, so a caller sets it after SetUp.
        /// </summary>
        public int teammate = 99;
        /// <summary>
        /// Seven entries, written by StatsSetUp in the order HP, MP, Str, Mag, Agi, Vit, Will. The
        /// array is created once with the object and Reset never clears it, so a later SetUp leaves
        /// the last StatsSetUp values in place.
        /// </summary>
        public int[] statsup = new int[7];
        /// <summary>
        /// Set to 0 by Reset; no method in this class gives it any other value.
        /// </summary>
        public int ResultForDescription;
        #endregion

        //object initializer
        public Attack()
        {
            // Gives a new object the same defaults as Reset, including the twelve-slot damage and
            // grouptargets arrays, which have no initializer and would otherwise be null.
            Reset();
        }

        /// <summary>
        /// Turns the object into a stat-bonus entry: it clears the other fields, tags the object
        /// with id 6001 and stores one bonus per stat. Name stays empty, and posTarget, type, power
        /// and MPCost keep their Reset value of 0, while hits keeps its old value.
        /// </summary>
        public void StatsSetUp(int HPBoost, int MPBoost, int StrBoost, int MagBoost, int AgiBoost, int VitBoost, int WillBoost)
        {
            Reset();
            // Every stat-bonus entry gets this same id, whatever its bonuses are, and SetUp's
            // switch has no case for it.
            which = 6001;
            // The index order follows the parameter order: 0 HP, 1 MP, 2 Str, 3 Mag, 4 Agi, 5 Vit,
            // 6 Will. The seven assignments cover the whole array, so no entry from an earlier
            // call survives.
            statsup[0] = HPBoost;
            statsup[1] = MPBoost;
            statsup[2] = StrBoost;
            statsup[3] = MagBoost;
            statsup[4] = AgiBoost;
            statsup[5] = VitBoost;
            statsup[6] = WillBoost;
        }

        /// <summary>
        /// Sets both combo flags in one call. Reset calls it with (false, false) and SetUp clears
        /// the flags again, so a SetCombo call only sticks if it comes after the last SetUp,
        /// StatsSetUp or Reset.
        /// </summary>
        public void SetCombo(bool boost, bool cbreak)
        {
            this.comboboost = boost;
            this.combobreak = cbreak;
        }

        /// <summary>
        /// Fills in a full action. It resets first, copies the seven arguments into which,
        /// posTarget, type, element, power, hits and MPCost, then looks up name from which.
        /// Example: SetUp(1003, 2, 1, "Ice", 40, 1, 0) gives name "Ice Strike", posTarget 2, type
        /// 1, power 40, hits 1, MPCost 0 and target 100. Target, special, grouptargets, teammate
        /// and the combo flags keep their Reset values, so a caller that needs them assigns them
        /// after this call.
        /// </summary>
        public void SetUp(int whic, int posibleTarget, int phys, string ele, int pow, int hitcount, int cost)
        {
            // Reset runs before the assignments so that fields this method does not set (target,
            // special, grouptargets, damage, teammate, ResultForDescription and the combo flags)
            // go back to defaults instead of carrying values over from the previous action.
            Reset();
            comboboost = false;
            combobreak = false;
            this.which = whic;
            this.posTarget = posibleTarget;
            this.type = phys;
            this.element = ele;
            this.power = pow;
            this.MPCost = cost;
            // The hit count is stored as given; 0 or a negative count is not rejected here.
            hits = hitcount;
            // Ids fall into numeric blocks: 1001-1070, 2001-2125, 4001-4027, 5001-5025 plus 6501,
            // 10201-10261 and 10301-10344. An id outside every case leaves name as the empty
            // string from Reset; no exception is thrown and no fallback name is given.
            switch (which)
            {
                // Neighbouring ids often repeat a name (1001 and 1002; 1009 to 1014 are all
                // Tentacles). Only the label is shared: which, power, element and cost come from
                // the caller and can differ per id.
                case 1001:
                    this.name = "Flame Strike";
                    break;
                case 1002:
                    this.name = "Flame Strike";
                    break;
                case 1003:
                    this.name = "Ice Strike";
                    break;
                case 1004:
                    this.name = "Elec Strike";
                    break;
                case 1005:
                    this.name = "Wind Strike";
                    break;
                case 1006:
                    this.name = "Wind Strike";
                    break;
                case 1007:
                    this.name = "Dark Strike";
                    break;
                case 1008:
                    this.name = "Holy Strike";
                    break;
                case 1009:
                    this.name = "Tentacles";
                    break;
                case 1010:
                    this.name = "Tentacles";
                    break;
                case 1011:
                    this.name = "Tentacles";
                    break;
                case 1012:
                    this.name = "Tentacles";
                    break;
                case 1013:
                    this.name = "Tentacles";
                    break;
                case 1014:
                    this.name = "Tentacles";
                    break;
                case 1015:
                    this.name = "Multi-Strike";
                    break;
                case 1016:
                    this.name = "Multi-Strike";
                    break;
                case 1017:
                    this.name = "Drain Strike";
                    break;
                case 1018:
                    this.name = "Drain Strike";
                    break;
                case 1019:
                    this.name = "Pierce";
                    break;
                case 1020:
                    this.name = "Berserk";
                    break;
                case 1021:
                    this.name = "Sword Dance";
                    break;
                case 1022:
                    this.name = "Sword Dance";
                    break;
                case 1023:
                    this.name = "Insane Strike";
                    break;
                case 1024:
                    this.name = "Insane Strike";
                    break;
                case 1025:
                    this.name = "Insane Strike";
                    break;
                case 1026:
                    this.name = "Blind Strike";
                    break;
                case 1027:
                    this.name = "Blind Strike";
                    break;
                case 1028:
                    this.name = "Slow Strike";
                    break;
                case 1029:
                    this.name = "Slow Strike";
                    break;
                case 1030:
                    this.name = "Sting Strike";
                    break;
                case 1031:
                    this.name = "Sting Strike";
                    break;
                case 1032:
                    this.name = "Seal Strike";
                    break;
                case 1033:
                    this.name = "Seal Strike";
                    break;
                case 1034:
                    this.name = "Stun Strike";
                    break;
                case 1035:
                    this.name = "Stun Strike";
                    break;
                case 1036:
                    this.name = "Starfish!";
                    break;
                case 1037:
                    this.name = "Starfish!";
                    break;
                case 1038:
                    this.name = "Deathblow";
                    break;
                case 1039:
                    this.name = "Deathblow";
                    break;
                case 1040:
                    this.name = "Quick Draw";
                    break;
                case 1041:
                    this.name = "Backstab";
                    break;
                case 1042:
                    this.name = "Nuke";
                    break;
                case 1043:
                    this.name = "Smash";
                    break;
                case 1044:
                    this.name = "Aerial Assault";
                    break;
                case 1045:
                    this.name = "Aerial Assault";
                    break;
                case 1046:
                    this.name = "Brawn Assault";
                    break;
                case 1047:
                    this.name = "Mind over Matter";
                    break;
                case 1048:
                    this.name = "Ultra Smash";
                    break;
                case 1049:
                    this.name = "Violent Power";
                    break;
                case 1050:
                    this.name = "Unholy Power";
                    break;
                case 1051:
                    this.name = "Blood Wave";
                    break;
                case 1052:
                    this.name = "Blood Wave";
                    break;
                case 1053:
                    this.name = "Moon Howl";
                    break;
                case 1054:
                    this.name = "Lunge";
                    break;
                case 1055:
                    this.name = "Venom Claws";
                    break;
                case 1056:
                    this.name = "Silver Bullet";
                    break;
                case 1057:
                    this.name = "Dead Dance";
                    break;
                case 1058:
                    this.name = "Dead Dance";
                    break;
                case 1059:
                    this.name = "Epiphany Strike";
                    break;
                case 1060:
                    this.name = "Lunge";
                    break;
                case 1061:
                    this.name = "Heroics";
                    break;
                case 1062:
                    this.name = "Paradox";
                    break;
                case 1063:
                    this.name = "Attack Stance";
                    break;
                case 1064:
                    this.name = "Teamwork";
                    break;
                case 1065:
                    this.name = "Boo";
                    break;
                case 1066:
                    this.name = "Blood Wave";
                    break;
                case 1067:
                    this.name = "Blood Wave";
                    break;
                case 1068:
                    this.name = "Aqua Strike";
                    break;
                case 1069:
                    this.name = "Aqua Strike";
                    break;
                case 1070:
                    this.name = "Sword Mastery";
                    break;

                // The 2000 block reuses names in the same way; for example, 2001 to 2008 all give
                // "Fireball".
                case 2001:
                    this.name = "Fireball"; break;
                case 2002:
                    this.name = "Fireball"; break;
                case 2003:
                    this.name = "Fireball"; break;
                case 2004:
                    this.name = "Fireball"; break;
                case 2005:
                    this.name = "Fireball"; break;
                case 2006:
                    this.name = "Fireball"; break;
                case 2007:
                    this.name = "Fireball"; break;
                case 2008:
                    this.name = "Fireball"; break;
                case 2009:
                    this.name = "Rain of Fire"; break;
                case 2010:
                    this.name = "Apocalypse"; break;
                case 2011:
                    this.name = "Flame Breath"; break;
                case 2012:
                    this.name = "Lightning"; break;
                case 2013:
                    this.name = "Lightning"; break;
                case 2014:
                    this.name = "Lightning"; break;
                case 2015:
                    this.name = "Lightning"; break;
                case 2016:
                    this.name = "Lightning"; break;
                case 2017:
                    this.name = "Dark Blast"; break;
                case 2018:
                    this.name = "Dark Blast"; break;
                case 2019:
                    this.name = "Dark Blast"; break;
                case 2020:
                    this.name = "Dark Blast"; break;
                case 2021:
                    this.name = "Void"; break;
                case 2022:
                    this.name = "Void"; break;
                case 2023:
                    this.name = "Death Breath"; break;
                case 2024:
                    this.name = "Flood"; break;
                case 2025:
                    this.name = "Flood"; break;
                case 2026:
                    this.name = "Flood"; break;
                case 2027:
                    this.name = "Tempest"; break;
                case 2028:
                    this.name = "Tempest"; break;
                case 2029:
                    this.name = "Tempest"; break;
                case 2030:
                    this.name = "Tornado"; break;
                case 2031:
                    this.name = "Tornado"; break;
                case 2032:
                    this.name = "Holy"; break;
                case 2033:
                    this.name = "Holy"; break;
                case 2034:
                    this.name = "Freeze"; break;
                case 2035:
                    this.name = "Freeze"; break;
                case 2036:
                    this.name = "Freeze"; break;
                case 2037:
                    this.name = "Freeze"; break;
                case 2038:
                    this.name = "Sub-Zero"; break;
                case 2039:
                    this.name = "Snowstorm"; break;
                case 2040:
                    this.name = "Snowstorm"; break;
                case 2041:
                    this.name = "Snowstorm"; break;
                case 2042:
                    this.name = "Snowstorm"; break;
                case 2043:
                    this.name = "Snowstorm"; break;
                case 2044:
                    this.name = "Quake"; break;
                case 2045:
                    this.name = "Quake"; break;
                case 2046:
                    this.name = "Quake"; break;
                case 2047:
                    this.name = "Plague"; break;
                case 2048:
                    this.name = "Plague"; break;
                case 2049:
                    this.name = "Deadly Kiss"; break;
                case 2050:
                    this.name = "Deadly Kiss"; break;
                case 2051:
                    this.name = "Mystic Assault"; break;
                case 2052:
                    this.name = "Nightfall"; break;
                case 2053:
                    this.name = "Curse"; break;
                case 2054:
                    this.name = "Unstoppable"; break;
                case 2055:
                    this.name = "Focus"; break;
                case 2056:
                    this.name = "Escape"; break;
                case 2057:
                    this.name = "Escape"; break;
                case 2058:
                    this.name = "Heal"; break;
                case 2059:
                    this.name = "Heal All"; break;
                case 2060:
                    this.name = "Full Heal"; break;
                case 2061:
                    this.name = "Keep Fighting"; break;
                case 2062:
                    this.name = "Regen All"; break;
                case 2063:
                    this.name = "Siren's Call"; break;
                case 2064:
                    this.name = "Cute Pose"; break;
                case 2065:
                    this.name = "Cute Pose"; break;
                case 2066:
                    this.name = "Brave Wind"; break;
                case 2067:
                    this.name = "Brave Wind"; break;
                case 2068:
                    this.name = "Sharpen"; break;
                case 2069:
                    this.name = "Stalwart Heart"; break;
                case 2070:
                    this.name = "Combo Master"; break;
                case 2071:
                    this.name = "Pen's Might"; break;
                case 2072:
                    this.name = "Fragile"; break;
                case 2073:
                    this.name = "Death"; break;
                case 2074:
                    this.name = "Death"; break;
                case 2075:
                    this.name = "Dark Whip"; break;
                case 2076:
                    this.name = "Thor's Call"; break;
                case 2077:
                    this.name = "Blind"; break;
                case 2078:
                    this.name = "Blind"; break;
                case 2079:
                    this.name = "Slow"; break;
                case 2080:
                    this.name = "Slow"; break;
                case 2081:
                    this.name = "Seal"; break;
                case 2082:
                    this.name = "Seal"; break;
                case 2083:
                    this.name = "Paralyze"; break;
                case 2084:
                    this.name = "Paralyze"; break;
                case 2085:
                    this.name = "Unstable Form"; break;
                case 2086:
                    this.name = "Unstable Form"; break;
                case 2087:
                    this.name = "Shield Hymn"; break;
                case 2088:
                    this.name = "Shield Hymn"; break;
                case 2089:
                    this.name = "Speed Hymn"; break;
                case 2090:
                    this.name = "Speed Hymn"; break;
                case 2091:
                    this.name = "Strength Hymn"; break;
                case 2092:
                    this.name = "Strength Hymn"; break;
                case 2093:
                    this.name = "Magic Hymn"; break;
                case 2094:
                    this.name = "Magic Hymn"; break;
                case 2095:
                    this.name = "Hero Hymn"; break;
                case 2096:
                    this.name = "Volcanic Aura"; break;
                case 2097:
                    this.name = "Meow"; break;
                case 2098:
                    this.name = "Mawfish"; break;
                case 2099:
                    this.name = "Blind"; break;
                case 2100:
                    this.name = "Mawfish"; break;
                case 2101:
                    this.name = "Slow"; break;
                case 2102:
                    this.name = "Mystic Flower"; break;
                case 2103:
                    this.name = "Angry Breeze"; break;
                case 2104:
                    this.name = "Seal"; break;
                case 2105:
                    this.name = "Angry Breeze"; break;
                case 2106:
                    this.name = "Angry Breeze"; break;
                case 2107:
                    this.name = "Mawfish"; break;
                case 2108:
                    this.name = "Angry Breeze"; break;
                case 2109:
                    this.name = "Blind"; break;
                case 2110:
                    this.name = "Seal"; break;
                case 2111:
                    this.name = "Slow"; break;
                case 2112:
                    this.name = "Gaea Aura"; break;
                case 2113:
                    this.name = "True Night"; break;
                case 2114:
                    this.name = "Bury"; break;
                case 2115:
                    this.name = "Blood Drain"; break;
                case 2116:
                    this.name = "Bury"; break;
                case 2117:
                    this.name = "Call Wolves"; break;
                case 2118:
                    this.name = "Call Bats"; break;
                case 2119:
                    this.name = "Blood Blast"; break;
                case 2120:
                    this.name = "Blood Blast"; break;
                case 2121:
                    this.name = "Call Wolves"; break;
                case 2122:
                    this.name = "Call Bats"; break;
                case 2123:
                    this.name = "Bury"; break;
                case 2124:
                    this.name = "Blood Blast"; break;
                case 2125:
                    this.name = "Blood Blast"; break;

                // In the 4000 and 5000 blocks, every id gets its own distinct name.
                case 4001: this.name = "Call Kraken"; break;
                case 4002: this.name = "Fearless Charge"; break;
                case 4003: this.name = "Noble Defense"; break;
                case 4004: this.name = "Dark Spiral"; break;
                case 4005: this.name = "Girl Power"; break;
                case 4006: this.name = "Whip Blade"; break;
                case 4007: this.name = "Tentacles!"; break;
                case 4008: this.name = "Glow Girl"; break;
                case 4009: this.name = "Mirage Attack"; break;
                case 4010: this.name = "Witch's Familar"; break;
                case 4011: this.name = "Yin & Yang"; break;
                case 4012: this.name = "Mystic Rain"; break;
                case 4013: this.name = "Honor"; break;
                case 4014: this.name = "Banish Evil"; break;
                case 4015: this.name = "Vaccination"; break;
                case 4016: this.name = "Rampage"; break;
                case 4017: this.name = "Launch"; break;
                case 4018: this.name = "Slayer"; break;
                case 4019: this.name = "Hellfire"; break;
                case 4020: this.name = "Great & Small"; break;
                case 4021: this.name = "Heaven & Hell"; break;
                case 4022: this.name = "Dark Revive"; break;
                case 4023: this.name = "Femme Fatale"; break;
                case 4024: this.name = "Gaea's Revenge"; break;
                case 4025: this.name = "Failed Exorcism"; break;
                case 4026: this.name = "Paladin Power"; break;
                case 4027: this.name = "All or Nothing"; break;

                case 5001: this.name = "Fire Boost"; break;
                case 5002: this.name = "Aqua Boost"; break;
                case 5003: this.name = "Elec Boost"; break;
                case 5004: this.name = "Earth Boost"; break;
                case 5005: this.name = "Wind Boost"; break;
                case 5006: this.name = "Dark Boost"; break;
                case 5007: this.name = "Insane Str"; break;
                case 5008: this.name = "Insane Mag"; break;
                case 5009: this.name = "Taunt"; break;
                case 5010: this.name = "Insane Agi"; break;
                case 5011: this.name = "Insane Vit"; break;
                case 5012: this.name = "Insane Death"; break;
                case 5013: this.name = "H.P. Bane"; break;
                case 5014: this.name = "Hide"; break;
                case 5015: this.name = "Add Cure"; break;
                case 5016: this.name = "MP Victory"; break;
                case 5017: this.name = "Revive Heal"; break;
                case 5018: this.name = "Insane Paral"; break;
                case 5019: this.name = "+Drain"; break;
                // 6501 sits out of numeric order among the 5000 cases. A C# switch matches case
                // labels by value, not position, so it behaves the same as if it were listed last.
                case 6501: this.name = "+1 Hit"; break;
                case 5020: this.name = "Prey on the Weak"; break;
                case 5021: this.name = "Ailment Combo+"; break;
                case 5022: this.name = "Summon Mastery"; break;
                case 5023: this.name = "Poison Boost"; break;
                case 5024: this.name = "Self-Regen"; break;
                case 5025: this.name = "Sword Aura"; break;

                // The 10201 and 10301 blocks also repeat names from the lower blocks (10208 is
                // Multi-Strike like 1015, and 10307 is Fireball like 2001), so a name lookup
                // cannot recover the id.
                case 10201: this.name = "Desperate Bite"; break;
                case 10202: this.name = "Boost"; break;
                case 10203: this.name = "Deadly Strike"; break;
                case 10204: this.name = "Dazzle"; break;
                case 10205: this.name = "Wild Swing"; break;
                case 10206: this.name = "Roar"; break;
                case 10207: this.name = "Pose"; break;
                case 10208: this.name = "Multi-Strike"; break;
                case 10209: this.name = "Backstab"; break;
                case 10210: this.name = "Shuriken Storm"; break;
                case 10211: this.name = "Puke"; break;
                case 10212: this.name = "Police Brutality"; break;
                case 10213: this.name = "Frenzy Cheer"; break;
                case 10214: this.name = "Creeping Terror"; break;
                case 10215: this.name = "Chilling Shriek"; break;
                case 10216: this.name = "Nut Assault"; break;
                case 10217: this.name = "Princess Protection"; break;
                case 10218: this.name = "Speed Up"; break;
                case 10219: this.name = "Force Field"; break;
                case 10220: this.name = "Weird Meow"; break;
                case 10221: this.name = "Machine Gun"; break;
                case 10222: this.name = "Stun"; break;
                case 10223: this.name = "Missiles"; break;
                case 10224: this.name = "Quick Draw"; break;
                case 10225: this.name = "Tentacles"; break;
                case 10226: this.name = "Poison Touch"; break;
                case 10227: this.name = "Pierce"; break;
                case 10228: this.name = "Cunning Plans"; break;
                case 10229: this.name = "Rampage"; break;
                case 10230: this.name = "Smash"; break;
                case 10231: this.name = "Foul Stench"; break;
                case 10232: this.name = "Doom Slash"; break;
                case 10233: this.name = "Stun Gaze"; break;
                case 10234: this.name = "Inflammatory Remarks"; break;
                case 10235: this.name = "Rewrite"; break;
                case 10236: this.name = "Power of Insanity"; break;
                case 10237: this.name = "Summon Follower"; break;
                case 10238: this.name = "Eating Frenzy"; break;
                case 10239: this.name = "Poison Breath"; break;
                case 10240: this.name = "Breath of Death"; break;
                case 10241: this.name = "Total Perspective Vortex"; break;
                case 10242: this.name = "Swallow"; break;
                case 10243: this.name = "Bullseye"; break;
                case 10244: this.name = "Berserk"; break;
                case 10245: this.name = "Smother"; break;
                case 10246: this.name = "Killer Instinct"; break;
                case 10247: this.name = "Sparkle"; break;
                case 10248: this.name = "Entangle"; break;
                case 10249: this.name = "Decisive Chop"; break;
                case 10250: this.name = "Flame Breath"; break;
                case 10251: this.name = "Paralyzing Touch"; break;
                case 10252: this.name = "Ooze Breath"; break;
                case 10253: this.name = "Blade Dance"; break;
                case 10254: this.name = "Prepare"; break;
                case 10255: this.name = "Finishing Move"; break;
                case 10256: this.name = "her cell phone"; break;
                case 10257: this.name = "3 Days Left to Retirement"; break;
                case 10258: this.name = "Shh!"; break;
                case 10259: this.name = "Alliterative Attack"; break;
                case 10260: this.name = "Foreshadowing"; break;
                case 10261: this.name = "Fire Bomb"; break;
                case 10301: this.name = "Flood"; break;
                case 10302: this.name = "Star Heal"; break;
                case 10303: this.name = "Starfall"; break;
                case 10304: this.name = "Fierce Breeze"; break;
                case 10305: this.name = "Heal All"; break;
                case 10306: this.name = "Heartburn"; break;
                case 10307: this.name = "Fireball"; break;
                case 10308: this.name = "Snowstorm"; break;
                case 10309: this.name = "Tempest"; break;
                case 10310: this.name = "Raise Dead"; break;
                case 10311: this.name = "Dark Blast"; break;
                case 10312: this.name = "Raise Dead"; break;
                case 10313: this.name = "Curse"; break;
                case 10314: this.name = "Zap"; break;
                case 10315: this.name = "Poison All"; break;
                case 10316: this.name = "Drain Life"; break;
                case 10317: this.name = "Unthinkable Destruction"; break;
                case 10318: this.name = "Frosty"; break;
                case 10319: this.name = "Bad Luck"; break;
                case 10320: this.name = "Stun All"; break;
                case 10321: this.name = "Kaboom"; break;
                case 10322: this.name = "X"; break;
                case 10323: this.name = "Hurt All"; break;
                case 10324: this.name = "Fire and Brimstone"; break;
                case 10325: this.name = "Despair"; break;
                case 10326: this.name = "Terrifying Doom"; break;
                case 10327: this.name = "Dark Waters"; break;
                case 10328: this.name = "Doom"; break;
                case 10329: this.name = "Drain Energy"; break;
                case 10330: this.name = "Void"; break;
                case 10331: this.name = "Ultimate Void"; break;
                case 10332: this.name = "Bury"; break;
                case 10333: this.name = "Quake"; break;
                case 10334: this.name = "Inferno"; break;
                case 10335: this.name = "Heal"; break;
                case 10336: this.name = "Holy Blast"; break;
                case 10337: this.name = "Plague"; break;
                case 10338: this.name = "Shield Hymn"; break;
                case 10339: this.name = "Full Heal"; break;
                case 10340: this.name = "Holy Light"; break;
                case 10341: this.name = "Out of MP"; break;
                case 10342: this.name = "Reading is Power"; break;
                case 10343: this.name = "Deconstruction"; break;
                case 10344: this.name = "Foreshadowed"; break;

            }
        }

        /// <summary>
        /// Restores defaults for every field except hits and statsup. It is called by the
        /// constructor and at the start of SetUp and StatsSetUp, so anything assigned before one of
        /// those calls is overwritten.
        /// </summary>
        public void Reset()
        {
            // Goes through SetCombo, so both combo flags become false.
            this.SetCombo(false, false);
            ResultForDescription = 0;
            this.which = 0;
            this.name = "";
            this.type = 0;
            // The default element is the text "None", not null or an empty string.
            this.element = "None";
            this.power = 0;
            this.posTarget = 0;
            // target starts at 100. No setup method changes it, so it stays 100 until a caller
            // assigns it.
            this.target = 100;
            this.special = 0;
            this.MPCost = 0;
            // Both arrays are replaced with new 12-element arrays on every Reset, and the loop
            // below fills them.
            damage = new int[12];
            grouptargets = new int[12];
            for (int a = 0; a < 12; a++)
            {
                damage[a] = 0;
                // Every grouptargets slot becomes 99, matching the teammate value set below, while
                // every damage slot becomes 0.
                grouptargets[a] = 99;
            }
            teammate = 99;

        }
    }
}
