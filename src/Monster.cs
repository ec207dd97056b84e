/*
 * Builds and holds one battle enemy. CreateMonster first wipes the object through Reset. It then
 * derives size and picture from the id's thousands range and fills stats, rewards and resistances
 * from a fixed table, using Stats, Reward and helpers such as Flying, Evil and Immune. Last, it
 * builds the article-prefixed name forms and sets HP to MaxHP. During combat, callers read derived
 * numbers through the True* methods, which combine base stats with the Kaja multipliers, a round
 * number and effect ids held in PersonalEffect. Status counters, the effect and passive arrays and
 * the dying display fields are shared state that Cure, GainHP and the effect methods rewrite in
 * place.
 */
using System;
using System.Linq;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// Every field is public and mutable, so callers read and write them directly. CreateMonster
    /// can be called again on the same instance because it starts with Reset. Fields that Reset
    /// does not assign (picture, which, livingstatus, PhysRes, MagicRes) keep their earlier values
    /// until something else overwrites them.
    /// </summary>
    class Monster
    {
        public string name;
        /// <summary>
        /// Set by CreateMonster to the id minus its range base, so ids 30, 1030 and 2030 all give
        /// 30. Ids of 4000 or more leave it as it was.
        /// </summary>
        public int picture;
        /// <summary>
        /// The raw id passed to CreateMonster, thousands range included. picture and size are
        /// derived from it.
        /// </summary>
        public int which;
        /// <summary>
        /// Filled by Proper from name: lower-case and capitalised definite and indefinite forms.
        /// For proper names all four hold the bare name. Reset sets all four to empty strings.
        /// </summary>
        public string the, The, a, A;
        /// <summary>
        /// Reset zeroes all of these. CreateMonster fills MaxHP, Str, Mag and Agi through Stats and
        /// then copies MaxHP into HP. MP and MaxMP stay 0 and LV is not set there.
        /// </summary>
        public int LV, Str, Mag, Agi, HP, MaxHP, MP, MaxMP;
        /// <summary>
        /// Fractions taken from the table, 0 to 0.8 in CreateMonster. They are multiplied by
        /// DefKaja or MDefKaja in TruePhysRes, TrueMagicRes, TrueDef and TrueMDef.
        /// </summary>
        public double Vit, Will;
        /// <summary>
        /// Reset gives the elemental and status resistances 1.0, but PhysRes and MagicRes are not
        /// assigned there. CreateMonster raises EarthRes to 1.15 and the monster cases set values
        /// such as 0. 0.25, 0.5, 1.5 or 2. LetsCurse only rewrites values of exactly 0 or 0.5.
        /// </summary>
        public double EarthRes, FireRes, WindRes, IceRes, ElecRes, DarkRes, HolyRes, PhysRes, MagicRes, StunRes, SleepRes, PoisonRes, SealRes, BlindRes, DeathRes;
        /// <summary>
        /// AIName and AIPower are reallocated as three-slot arrays on every Reset. CreateMonster
        /// puts "Attack" in AIName[0].
        /// </summary>
        public string[] AIName;
        public int[] AIPower;
        public int NumberAI;
        /// <summary>
        /// Allocated once here rather than in Reset, so it is the same array for the object's whole
        /// life. Reset only zeroes its three entries.
        /// </summary>
        public int[] AIChance = new int[3];
        /// <summary>
        /// Reset sets Regenerate to 0 and Hits to 1.
        /// </summary>
        public int Regenerate, Hits;
        /// <summary>
        /// Reset sets Target to 2 and Counter to 0.
        /// </summary>
        public int Target, Counter;
        /// <summary>
        /// Set only by individual cases in CreateMonster. Reset clears all three.
        /// </summary>
        public bool IsUndead, IsDragon, IsLovecraft;
        public int Moved, Defend;
        /// <summary>
        /// Status counters that Cure and Reset zero, except that Reset does not clear Curse.
        /// TruePhysRes and TrueMagicRes halve the defence product when Curse equals exactly 1.
        /// LetsCurse acts only while Curse is 0.
        /// </summary>
        public int Poison, Charm, Stun, Blind, Sleep, Seal, Death, Curse;
        /// <summary>
        /// Multipliers where 1.0 is neutral. The True* methods multiply base stats by them. Cure
        /// lifts any multiplier below 1 back to 1 but keeps those above 1.
        /// </summary>
        public double StrKaja, MagKaja, AgiKaja, DefKaja, MDefKaja;
        /// <summary>
        /// xp and gold are overwritten by Reward and Area. size comes from the id range in
        /// CreateMonster: 0 for 1000–1999, 1 below 1000, 2 for 2000–2999 and 3 for 3000–3999.
        /// </summary>
        public int xp, gold, size;
        /// <summary>
        /// Reset and Cure both set this to true.
        /// </summary>
        public bool sanity;

        /// <summary>
        /// Fifty slots of effect ids, where 0 marks a free slot. AddPersonalEffect fills the first
        /// free slot, and HasIndividualEffect reads only slots 0 to 19.
        /// </summary>
        public int[] PersonalEffect = new int[50];

        /// <summary>
        /// Same layout as PersonalEffect: 50 slots, 0 means empty. AddPassive fills the first free
        /// slot and HasPassive reads slots 0 to 19.
        /// </summary>
        public int[] Passive = new int[50];

        /// <summary>
        /// Reset zeroes this.
        /// </summary>
        public int coordinate;

        /// <summary>
        /// Stats and GainHP set both to 255, and Reset sets both to 0. An id with no table case
        /// therefore leaves them at 0 after CreateMonster.
        /// </summary>
        public byte dyingtint, dyingfade;
        /// <summary>
        /// Set to 1 by Stats and GainHP and never by Reset. Its value after CreateMonster depends
        /// on whether the id hit a case that called Stats.
        /// </summary>
        public int livingstatus;

        /// <summary>
        /// Runs Reset so a new instance starts with the same defaults CreateMonster relies on.
        /// </summary>
        public Monster()
        {
            Reset();
        }

        /// <summary>
        /// Clears every status counter, Curse included, and restores sanity. Debuffs on the Kaja
        /// multipliers are undone while buffs are kept.
        /// </summary>
        public void Cure()
        {
            Poison = 0; Charm = 0; Stun = 0; Sleep = 0; Blind = 0; Seal = 0; Curse = 0; Death = 0; sanity = true;
            // Example: DefKaja 0.8 becomes 1, while StrKaja 1.5 stays 1.5. A multiplier exactly at
            // 1 is left alone.
            if (StrKaja < 1) { StrKaja = 1; };
            if (MagKaja < 1) { MagKaja = 1; };
            if (AgiKaja < 1) { AgiKaja = 1; };
            if (DefKaja < 1) { DefKaja = 1; };
            if (MDefKaja < 1) { MDefKaja = 1; };
        }

        /// <summary>
        /// Empties every PersonalEffect slot. Passive is left untouched.
        /// </summary>
        public void ClearAllPersonalEffect()
        {
            int looper = 0;

            while (looper < PersonalEffect.Length)
            {
                PersonalEffect[looper] = 0;
                looper++;
            }
        }

        /// <summary>
        /// Zeroes every slot that holds effectnum, not just the first match. The freed slot becomes
        /// the first free slot for the next AddPersonalEffect. Passing 0 only rewrites slots that
        /// are already free.
        /// </summary>
        public void RemovePersonalEffect(int effectnum)
        {
            int looper = 0;

            while (looper < PersonalEffect.Length)
            {
                if (PersonalEffect[looper] == effectnum)
                {
                    PersonalEffect[looper] = 0;
                }

                looper++;
            }
        }

        /// <summary>
        /// Stores a passive id once. If the id is already present anywhere among the 50 slots,
        /// nothing changes.
        /// </summary>
        public void AddPassive(int whicheffect)
        {
            int looper = 0;
            int placed = 0;

            // The duplicate scan covers all 50 slots, even though HasPassive reads only the first
            // 20.
            for (int looper2 = 0; looper2 < Passive.Length; looper2++)
            {
                if (Passive[looper2] == whicheffect)
                {
                    placed = 1;
                }
            }

            if (placed == 0)
            {
                // Walks from slot 0 to the first zero slot and writes the id there. Example: with
                // slots 0 and 1 taken and slot 2 free, the id lands in slot 2.
                do
                {
                    if (Passive[looper] == 0)
                    {
                        Passive[looper] = whicheffect;
                        placed = 1;
                    }

                    looper++;
                    // When no free slot exists, the loop stops at the end and the array is
                    // unchanged.
                    if (looper == Passive.Length) { placed = 1; }
                } while (placed == 0);
            }
        }

        /// <summary>
        /// Adds an effect id to the first free slot. Returns false only when the id is already
        /// present; in that case nothing is written.
        /// </summary>
        public bool AddPersonalEffect(int whicheffect)
        {
            int looper = 0;
            bool added = true;
            int placed = 0;

            // placed is reused as a flag: setting it to 1 here skips the insertion block below.
            for (int looper2 = 0; looper2 < PersonalEffect.Length; looper2++)
            {
                if (PersonalEffect[looper2] == whicheffect)
                {
                    placed = 1;
                    added = false;
                }
            }

            if (placed == 0)
            {
                // Same first-free-slot search as AddPassive. If all 50 slots are taken, nothing is
                // written and the method still returns true, because added is only cleared by the
                // duplicate check.
                do
                {
                    if (PersonalEffect[looper] == 0)
                    {
                        PersonalEffect[looper] = whicheffect;
                        placed = 1;
                    }

                    looper++;
                    if (looper == PersonalEffect.Length)
                    {
                        placed = 1;
                    }
                } while (placed == 0);
            }

            return added;
        }

        /// <summary>
        /// Checks only slots 0 to 19. An id that AddPersonalEffect placed at slot 20 or later,
        /// which happens only when the first 20 are full, is not reported. Asking for 0 returns
        /// true whenever one of those 20 slots is free.
        /// </summary>
        public bool HasIndividualEffect(int whicheffect)
        {
            bool haseffect = false;

            for (int i = 0; i < 20; i++)
            {
                if (PersonalEffect[i] == whicheffect) { haseffect = true; }
            }

            return haseffect;
        }

        /// <summary>
        /// Same 20-slot scan as HasIndividualEffect, applied to Passive.
        /// </summary>
        public bool HasPassive(int whichpassive)
        {
            bool haseffect = false;

            for (int i = 0; i < 20; i++)
            {
                if (Passive[i] == whichpassive) { haseffect = true; }
            }

            return haseffect;
        }

        /// <summary>
        /// Applies the curse shift to six elements; WindRes and the status resistances are not
        /// touched. It does not set Curse, so calling it again before Curse changes shifts the
        /// values once more.
        /// </summary>
        public void LetsCurse()
        {
            if (Curse == 0)
            {
                // Only exact values move: 0 becomes 0.5 and 0.5 becomes 0.75. Example: 0.5 becomes
                // 0.75, but a later call leaves 0.75 alone because it matches neither test. Values
                // such as 1.0 or 1.5 never change here.
                if (EarthRes == 0) { EarthRes = 0.5; } else if (EarthRes == 0.5) { EarthRes = 0.75; }
                if (FireRes == 0) { FireRes = 0.5; } else if (FireRes == 0.5) { FireRes = 0.75; }
                if (IceRes == 0) { IceRes = 0.5; } else if (IceRes == 0.5) { IceRes = 0.75; }
                if (ElecRes == 0) { ElecRes = 0.5; } else if (ElecRes == 0.5) { ElecRes = 0.75; }
                if (DarkRes == 0) { DarkRes = 0.5; } else if (DarkRes == 0.5) { DarkRes = 0.75; }
                if (HolyRes == 0) { HolyRes = 0.5; } else if (HolyRes == 0.5) { HolyRes = 0.75; }
            }
        }

        /// <summary>
        /// Zeroes five status resistances; PoisonRes is left alone. CreateMonster cases that set
        /// one of these after calling Immune (BlindRes 2, SealRes 2) override the zero.
        /// </summary>
        public void Immune()
        {
            StunRes = 0;
            SleepRes = 0;
            SealRes = 0;
            BlindRes = 0;
            DeathRes = 0;
        }

        /// <summary>
        /// Returns the share of physical damage that gets through, from the fraction Vit × DefKaja.
        /// The effect checks come first, then the curse halving, then the conversion to the
        /// remaining share.
        /// </summary>
        public double TruePhysRes()
        {
            double PhysResult = 0;

            // Example: Vit 0.4 with DefKaja 1 gives 0.4.
            PhysResult = Vit * DefKaja;

            if (HasIndividualEffect(10217)) { PhysResult = 0.9; } //holy mantle

            // Applied after the 10217 override, so with both effects the value stays 0.9, since
            // 0.9 is already above the 0.5 floor.
            if (HasIndividualEffect(10219))
            {
                if (PhysResult < 0.5) { PhysResult = 0.5; }
            }

            // Example: 0.4 with Curse 1 becomes 0.2.
            if (Curse == 1) { PhysResult /= 2; }

            // Turns the defence fraction into the part that gets through, and then floors it at
            // 0.1. Examples: 0.4 gives 0.6; cursed 0.2 gives 0.8; holy mantle 0.9 gives 0.1; Vit
            // 0.5 with DefKaja 2 gives 0, raised to 0.1.
            PhysResult = 1 - PhysResult;

            if (PhysResult < 0.1) { PhysResult = 0.1; }

            return PhysResult;
        }
        /// <summary>
        /// Magic counterpart of TruePhysRes, using Will × MDefKaja with the same effect ids, curse
        /// halving and 0.1 floor. Example: Will 0.3 gives 0.7, or 0.85 while cursed.
        /// </summary>
        public double TrueMagicRes()
        {
            double MagicResult = 0;

            MagicResult = Will * MDefKaja;

            if (HasIndividualEffect(10217)) { MagicResult = 0.9; } //holy mantle

            if (HasIndividualEffect(10219))
            {
                if (MagicResult < 0.5) { MagicResult = 0.5; }
            }

            if (Curse == 1) { MagicResult /= 2; }

            MagicResult = 1 - MagicResult;
            if (MagicResult < 0.1) { MagicResult = 0.1; }

            return MagicResult;
        }

        /// <summary>
        /// Restores the defaults CreateMonster builds on. It must run before Stats and the table
        /// values, which is why CreateMonster calls it first.
        /// </summary>
        public void Reset()
        {
            name = "";
            the = "";
            The = "";
            a = "";
            A = "";
            Curse = 0;

            coordinate = 0;

            sanity = true;
            size = 1;
            xp = 0; gold = 0;
            Counter = 0;

            // Target 2 and Hits 1 are the starting values; a switch case can still change them.
            Target = 2;
            Hits = 1;
            Regenerate = 0;
            LV = 0;
            Str = 0;
            Mag = 0;
            Agi = 0;
            Vit = 0.0;
            Will = 0.0;
            HP = 0;
            MaxHP = 0;
            MaxMP = 0;
            MP = 0;
            // Neutral multipliers, so the True* methods return plain base stats until something
            // buffs or debuffs them.
            StrKaja = 1.0;
            MagKaja = 1.0;
            AgiKaja = 1.0;
            DefKaja = 1.0;
            MDefKaja = 1.0;

            // CreateMonster overwrites EarthRes with 1.15 right after this, and Flying later sets
            // it to 0.5.
            EarthRes = 1.0;
            FireRes = 1.0;
            IceRes = 1.0;
            ElecRes = 1.0;
            DarkRes = 1.0;
            HolyRes = 1.0;
            WindRes = 1.0;
            BlindRes = 1.0;
            StunRes = 1.0;
            SleepRes = 1.0;
            PoisonRes = 1.0;
            SealRes = 1.0;
            DeathRes = 1.0;

            Moved = 0;
            Defend = 0;
            Poison = 0;
            Charm = 0;
            Stun = 0;
            Blind = 0;
            Sleep = 0;
            Seal = 0;
            Death = 0;

            // Fresh arrays each call, so any array reference a caller kept from before Reset no
            // longer matches the object's fields.
            AIName = new string[3];
            AIPower = new int[3];
            NumberAI = 1;

            dyingfade = 0;
            dyingtint = 0;

            IsUndead = false;
            IsDragon = false;
            IsLovecraft = false;

            // Fixed bound 3 matches the array sizes allocated above and in the AIChance
            // initializer.
            for (int i = 0; i < 3; i++) { AIChance[i] = 0; AIName[i] = ""; AIPower[i] = 0; }
            // Fixed bound 50 matches the PersonalEffect and Passive sizes.
            for (int i = 0; i < 50; i++) { PersonalEffect[i] = 0; Passive[i] = 0; }
        }

        /// <summary>
        /// Sets the base stats and marks the monster alive with the dying display at 255. HP is not
        /// set here; CreateMonster copies MaxHP into HP at its end. Proper must run afterwards
        /// because it reads name.
        /// </summary>
        public void Stats(string nam, int HealthPoints, int strength, int magic, int agility, double defense, double mdefense)
        {
            name = nam;
            MaxHP = HealthPoints;
            Str = strength;
            Mag = magic;
            Agi = agility;
            Vit = defense;
            Will = mdefense;
            livingstatus = 1;
            dyingtint = 255;
            dyingfade = 255;
        }

        /// <summary>
        /// Builds the four article forms from the current name. Examples: "Sharpe" as a proper name
        /// stays "Sharpe" in all four. "Orc" with vowelstart gives "the Orc", "The Orc", "an Orc"
        /// and "An Orc". "Crab" gives "a Crab" and "A Crab".
        /// </summary>
        public void Proper(bool prop, bool vowelstart)
        {
            if (prop == true)
            {
                the = name;
                The = name;
                a = name;
                A = name;
            }
            else
            {
                the = "the " + name;
                The = "The " + name;
                if (vowelstart == true)
                {
                    a = "an " + name;
                    A = "An " + name;
                }
                else
                {
                    a = "a " + name;
                    A = "A " + name;
                }
            }
        }

        /// <summary>
        /// Overwrites only the indefinite forms with "an"/"An" and leaves the/The as they are. It
        /// reads name, so it must run after the name is set.
        /// </summary>
        public void VowelStart()
        {
            a = "an " + name;
            A = "An " + name;
        }

        /// <summary>
        /// Subtracts damage but clamps at 0. Example: HP 30 with loss 45 gives 0, and loss 30 also
        /// gives 0 through the else branch.
        /// </summary>
        public void LoseHP(int loss)
        {
            if (loss > HP)
            { HP = 0; }
            else
            { HP -= loss; }
        }

        /// <summary>
        /// Same clamp as LoseHP, applied to MP.
        /// </summary>
        public void LoseMP(int loss)
        {
            if (loss > MP)
            { MP = 0; }
            else
            { MP -= loss; }
        }

        /// <summary>
        /// Heals up to MaxHP. It also sets livingstatus to 1 and the dying display fields to 255 on
        /// every call, even with a gain of 0. Example: HP 40, MaxHP 50, gain 25 gives 50.
        /// </summary>
        public void GainHP(int gain)
        {
            HP += gain;
            if (HP > MaxHP) HP = MaxHP;
            dyingtint = 255;
            dyingfade = 255;
            livingstatus = 1;
        }

        /// <summary>
        /// Adds MP and caps it at MaxMP. After CreateMonster MaxMP is 0, so any gain leaves MP at
        /// 0.
        /// </summary>
        public void GainMP(int gain)
        {
            MP += gain;
            if (MP > MaxMP) MP = MaxMP;
        }

        /// <summary>
        /// Attack strength for the given round. Str × StrKaja is floored, then scaled by 1 + 0.1 ×
        /// (round − 1) and floored again. Example: Str 80, StrKaja 1.5, round 3 gives 120, then 120
        /// × 1.2 = 144, and 216 with effect 10202.
        /// </summary>
        public int TrueStrength(int round)
        {
            int Result;

            Result = (int)Math.Floor(Str * StrKaja);

            // Round 1 leaves the value unscaled (factor 1.0), each later round adds 10 %, and
            // round 0 gives a factor of 0.9.
            round--;
            double em;
            em = 1 + (0.1 * round);

            Result = (int)Math.Floor(Result * em);

            // The int cast truncates, which equals flooring for the non-negative values here.
            // Example: 145 × 1.5 = 217.5 becomes 217.
            if (HasIndividualEffect(10202)) { Result = (int)(Result * 1.5); } //strength bonus from craziness

            return Result;
        }

        /// <summary>
        /// Same round scaling as TrueStrength, applied to Mag × MagKaja, with no effect bonus.
        /// Example: Mag 100, MagKaja 1, round 2 gives 110.
        /// </summary>
        public int TrueMagic(int round)
        {
            int Result;

            Result = (int)Math.Floor(Mag * MagKaja);

            round--;
            double em;
            em = 1 + (0.1 * round);

            Result = (int)Math.Floor((double)Result * em);

            return Result;
        }

        /// <summary>
        /// Agi × AgiKaja floored, with no round scaling.
        /// </summary>
        public int TrueAgi(int round)
        {
            int Result;

            Result = (int)Math.Floor(Agi * AgiKaja);

            int mult = 1;
            // The multiplier becomes 1001, not 1000. Example: Agi 100 gives 100100.
            if (HasIndividualEffect(1040)) { mult += 1000; } //agi multiplies

            Result *= mult;

            return Result;
        }

        /// <summary>
        /// Floors Vit × DefKaja. Table Vit values are at most 0.8, so this is 0 unless DefKaja
        /// lifts the product to 1 or more. Example: 0.5 × 2 = 1.
        /// </summary>
        public int TrueDef()
        {
            int Result;

            Result = (int)Math.Floor(Vit * DefKaja);

            return Result;
        }
        /// <summary>
        /// Same floor on Will × MDefKaja. Example: Will 0.3 with MDefKaja 1 gives 0.
        /// </summary>
        public int TrueMDef()
        {
            int Result;

            Result = (int)Math.Floor(Will * MDefKaja);

            return Result;
        }

        /// <summary>
        /// Replaces xp and gold outright; nothing is added to earlier values.
        /// </summary>
        public void Reward(int newxp, int newgold)
        {
            xp = newxp;
            gold = newgold;
        }

        /// <summary>
        /// Overwrites EarthRes, including the 1.15 CreateMonster sets first. Any case that set
        /// EarthRes before calling this loses that value.
        /// </summary>
        public void Flying()
        {
            EarthRes = 0.5;
            WindRes = 1.5;
        }

        /// <summary>
        /// Turns an id into a full monster: Reset, defaults, size and picture from the id range,
        /// the table case, then Proper and HP = MaxHP. Ids with no case, such as 119 or 1009, keep
        /// the defaults below and an empty name, so Proper yields forms such as "the " and "a ".
        /// </summary>
        public void CreateMonster(int whichMonster)
        {
            Reset();

            // Every monster gets "Attack" as its first AI entry; the table cases set no other AI
            // entries.
            AIName[0] = "Attack";

            // Fallback stats that stay in place only for ids with no case. Stats replaces MaxHP,
            // Agi and Vit for listed ids, and Reward replaces xp and gold.
            MaxHP = 50;
            Agi = 30;

            Vit = 0;
            xp = 1;
            gold = 1;

            // Cases set these flags, and Proper consumes them after the switch.
            bool prop = false;
            bool vowelstart = false;

            // Set before the switch so a case, Flying or Evil can still override it.
            EarthRes = 1.15;

            which = whichMonster;

            // The thousands digit picks the size and is removed from the picture index. Example:
            // 2030 gives size 2 and picture 30, and 1002 gives size 0 and picture 2. Ids of 4000
            // or more keep size 1 from Reset and leave picture unchanged.
            if (whichMonster < 1000)
            {
                size = 1;
                picture = whichMonster;
            }

            // & on bools evaluates both sides but gives the same result as && here.
            if ((whichMonster >= 1000) & (whichMonster < 2000))
            {
                size = 0;
                picture = whichMonster - 1000;
            }

            if ((whichMonster >= 2000) & (whichMonster < 3000))
            {
                size = 2;
                picture = whichMonster - 2000;
            }

            if ((whichMonster >= 3000) & (whichMonster < 4000))
            {
                size = 3;
                picture = whichMonster - 3000;
            }

            // Each case calls Stats and Reward and then sets resistances or flags. Order inside a
            // case matters where two calls touch the same field: a value set after Immune, Flying
            // or Evil wins over theirs.
            switch (whichMonster)
            {
                case 0:
                    Stats("Crab", 40, 16, 0, 80, 0.5, 0);
                    Reward(2, 4);
                    IceRes = 0.5; FireRes = 1.5;
                    break;
                case 1:
                    Stats("Crajab", 145, 28, 0, 100, 0.3, 0);
                    Reward(24, 21);
                    IceRes = 0.5; FireRes = 1.5;
                    break;
                case 2:
                    Stats("Gull", 27, 13, 0, 120, 0, 0);
                    Reward(2, 3);
                    Flying();
                    break;
                case 3:
                    Stats("Sea Ghoul", 55, 13, 0, 150, 0, 0);
                    Reward(15, 13);
                    IsUndead = true;
                    Flying();
                    ElecRes = 1.5;
                    break;
                case 4:
                    Stats("Sea Horse", 36, 15, 11, 110, 0, 0.3);
                    Reward(2, 6);
                    IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 5:
                    Stats("Deep Horse", 480, 95, 0, 200, 0, 0);
                    Reward(202, 186);
                    IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 6:
                    Stats("Uzumaki", 50, 18, 0, 45, 0.3, 0);
                    Reward(3, 6);
                    IceRes = 1.5; FireRes = 1.5;
                    vowelstart = true;
                    break;
                case 7:
                    Stats("Itozumaki", 240, 40, 0, 80, 0.5, 0);
                    Reward(31, 24);
                    vowelstart = true;
                    IceRes = 1.5; FireRes = 1.5;
                    break;
                case 8:
                    Stats("Mawfish", 145, 23, 0, 95, 0.2, 0.1);
                    Reward(5, 13);
                    IceRes = 0.5;
                    break;
                case 9:
                    Stats("Dolphin", 80, 21, 0, 105, 0.1, 0);
                    Reward(4, 10);
                    IceRes = 0.5; FireRes = 0.5;
                    break;
                case 10:
                    Stats("Lion Statue", 105, 25, 0, 70, 0.4, 0);
                    Reward(13, 30);
                    break;
                case 11:
                    Stats("Roaryal", 910, 115, 0, 195, 0.4, 0);
                    Reward(301, 300);
                    DarkRes = 1.5; HolyRes = 0.5;
                    break;
                case 12:
                    Stats("Necro Guard", 95, 27, 0, 80, 0.2, 0);
                    Reward(10, 15);
                    IsUndead = true;
                    break;
                case 13:
                    Stats("Dem Bones", 150, 31, 0, 165, 0.2, 0);
                    Reward(27, 34);
                    IsUndead = true;
                    break;
                case 14:
                    Stats("Ghost Knight", 65, 24, 0, 105, 0.2, 0);
                    Reward(7, 10);
                    IsUndead = true;
                    FireRes = 1.5;
                    Flying();
                    break;
                case 15:
                    Stats("Spiri-Knight", 380, 85, 0, 220, 0.1, 0);
                    Reward(85, 90);
                    Flying();
                    IsUndead = true;
                    break;
                case 16:
                    Stats("Gargoyle", 90, 22, 0, 90, 0.4, 0);
                    Reward(8, 11);
                    IceRes = 1.5;
                    break;
                case 17:
                    Stats("Beltman", 600, 23, 0, 90, 0.1, 0);
                    Reward(60, 150);
                    break;
                case 18:
                    Stats("Sharpe", 1500, 29, 33, 130, 0.2, 0);
                    Reward(600, 100);
                    prop = true;
                    // Immune comes after Stats, and this case sets no status resistance
                    // afterwards, so all five stay 0.
                    Immune();
                    break;
                case 19:
                    Stats("Shelfie", 5200, 150, 0, 150, 0.4, 0);
                    Reward(1110, 1001);
                    FireRes = 2;
                    Immune();
                    break;
                case 20:
                    Stats("Dead Dog", 140, 32, 0, 180, 0, 0);
                    Reward(24, 20);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 21:
                    Stats("Zombie Cop", 300, 48, 0, 135, 0.2, 0);
                    Reward(41, 40);
                    IsUndead = true;
                    FireRes = 1.5;
                    Immune();
                    break;
                case 22:
                    Stats("Necromancer", 220, 27, 45, 120, 0, 0.5);
                    Reward(53, 50);
                    IsUndead = true;
                    Evil();
                    break;
                case 23:
                    Stats("Ghoul", 160, 28, 0, 110, 0, 0);
                    Reward(22, 23);
                    IsUndead = true;
                    break;
                case 24:
                    Stats("Fat Zombie", 280, 42, 25, 80, 0.3, 0);
                    Reward(29, 30);
                    IsUndead = true;
                    FireRes = 1.5;
                    Immune();
                    break;
                case 25:
                    Stats("Indigestie", 750, 109, 50, 160, 0.2, 0);
                    Reward(107, 115);
                    IsUndead = true;
                    vowelstart = true;
                    break;
                case 26:
                    Stats("Ur-Skeleton", 4200, 200, 0, 370, 0, 0);
                    Reward(1600, 1600);
                    IsUndead = true;
                    vowelstart = true;
                    break;
                case 27:
                    Stats("Librarian", 4100, 180, 0, 250, 0, 0);
                    Reward(1200, 1100);
                    break;
                case 28:
                    Stats("Book Security", 3200, 140, 0, 200, 0, 0);
                    Reward(1010, 845);
                    break;
                case 29:
                    Stats("Heavy Books", 1400, 120, 0, 400, 0, 0);
                    Reward(650, 600);
                    FireRes = 1.5;
                    Immune();
                    break;
                case 30:
                    Stats("Specter", 175, 50, 0, 170, 0, 0);
                    Reward(34, 32);
                    IsUndead = true;
                    Flying();
                    FireRes = 1.5;
                    break;
                case 31:
                    Stats("Mist Wolf", 285, 68, 0, 230, 0, 0.3);
                    Reward(47, 44);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 32:
                    Stats("Witch Doctor", 210, 62, 0, 160, 0, 0.4);
                    Reward(44, 50);
                    break;
                case 33:
                    Stats("Ape Doctor", 360, 72, 10, 170, 0, 0);
                    Reward(94, 102);
                    vowelstart = true;
                    break;
                case 34:
                    Stats("Unicorn", 325, 76, 0, 175, 0, 0);
                    Reward(57, 60);
                    DarkRes = 1.5; HolyRes = 0.5;
                    Immune();
                    break;
                case 35:
                    Stats("Unizorn", 800, 90, 0, 230, 0, 0);
                    Reward(218, 151);
                    HolyRes = 0.5; DarkRes = 1.5;
                    break;
                case 36:
                    Stats("Aud-II", 410, 72, 0, 135, 0.3, 0);
                    Reward(50, 48);
                    vowelstart = true;
                    FireRes = 1.5;
                    break;
                case 37:
                    Stats("Aud-III", 560, 85, 0, 130, 0.3, 0);
                    Reward(127, 117);
                    vowelstart = true;
                    FireRes = 1.5;
                    break;
                case 38:
                    Stats("Banshee", 345, 73, 0, 190, 0, 0.3);
                    Reward(64, 70);
                    IsUndead = true;
                    FireRes = 1.5;
                    Flying();
                    Immune();
                    break;
                case 39:
                    Stats("Zapper", 440, 71, 95, 150, 0.3, 0);
                    Reward(62, 59);
                    ElecRes = 0.5; FireRes = 1.5; IceRes = 1.5;
                    break;
                case 40:
                    Stats("Starfish", 230, 65, 10, 190, 0, 0);
                    Reward(76, 52);
                    IceRes = 0.5;
                    break;
                case 41:
                    Stats("Cybercat", 380, 74, 0, 270, 0.1, 0);
                    Reward(92, 80);
                    break;
                case 42:
                    Stats("UFO", 190, 56, 10, 230, 0, 0);
                    Reward(69, 60);
                    Flying();
                    ElecRes = 1.5;
                    break;
                case 43:
                    Stats("Mech", 2600, 110, 0, 165, 0.3, 0);
                    Reward(1625, 1200);
                    IceRes = 1.5; ElecRes = 1.5;
                    break;
                case 44:
                    Stats("Brainsquid", 620, 85, 0, 200, 0, 0);
                    Reward(131, 80);
                    FireRes = 1.5;
                    break;
                case 45:
                    Stats("Gooey", 250, 68, 25, 165, 0.2, 0);
                    Reward(98, 68);
                    IceRes = 1.5;
                    break;
                case 46:
                    Stats("Bovinator", 660, 95, 0, 150, 0.2, 0);
                    Reward(120, 75);
                    FireRes = 1.5;
                    break;
                case 47:
                    Stats("Pawz", 12500, 100, 75, 240, 0.25, 0.25);
                    Reward(10050, 5500);
                    prop = true;
                    Immune();
                    // Set after Immune, so BlindRes ends at 2 rather than 0.
                    BlindRes = 2;
                    break;
                case 48:
                    Stats("Mega Ghoul", 2800, 230, 0, 280, 0, 0);
                    Reward(1800, 1700);
                    IsUndead = true;
                    Evil();
                    break;
                case 49:
                    Stats("Green Bat", 2500, 160, 0, 500, 0, 0);
                    Reward(1200, 1500);
                    Flying();
                    break;
                case 50:
                    Stats("Pegevil", 620, 80, 0, 145, 0, 0);
                    Reward(187, 124);
                    IceRes = 0.5;
                    FireRes = 1.5;
                    break;
                case 51:
                    Stats("Aqua Element", 900, 100, 120, 210, 0, 0);
                    Reward(247, 170);
                    vowelstart = true;
                    ElecRes = 1.5; PoisonRes = 2;
                    IceRes = 0.5;
                    break;
                case 52:
                    Stats("Aqua Hand", 280, 70, 0, 175, 0, 0);
                    Reward(130, 95);
                    vowelstart = true; ElecRes = 1.5;
                    IceRes = 0.5;
                    break;
                case 53:
                    Stats("Dark Mirror", 700, 94, 0, 160, 0.4, 0);
                    Reward(224, 160);
                    EarthRes = 1.5;
                    break;
                case 54:
                    Stats("Evil Snowman", 650, 85, 80, 175, 0, 0);
                    Reward(205, 139);
                    vowelstart = true; FireRes = 1.5;
                    IceRes = 0.5;
                    break;
                case 55:
                    Stats("Salamander", 560, 85, 0, 200, 0, 0);
                    Reward(234, 204);
                    IceRes = 1.5; FireRes = 0.5;
                    break;
                case 56:
                    Stats("Magma Golem", 1800, 123, 0, 190, 0.4, 0.2);
                    Reward(388, 392);
                    IceRes = 1.5; FireRes = 0.5;
                    break;
                case 57:
                    Stats("Hellhound", 700, 95, 0, 260, 0, 0);
                    Reward(280, 264);
                    IceRes = 1.5; FireRes = 0.5;
                    break;
                case 58:
                    Stats("Kaboomster", 1650, 120, 125, 215, 0, 0);
                    Reward(675, 605);
                    FireRes = 0.5;
                    break;
                case 59:
                    Stats("Rat Prime", 5000, 245, 0, 350, 0, 0);
                    Reward(2000, 1800);
                    break;
                case 60:
                    Stats("Brute", 600, 90, 0, 200, 0, 0);
                    Reward(195, 170);
                    break;
                case 61:
                    Stats("R'lyehian", 1220, 130, 0, 260, 0, 0);
                    Reward(721, 780);
                    IsLovecraft = true; IceRes = 0.5;
                    break;
                case 62:
                    Stats("Deep One", 1250, 130, 0, 240, 0, 0);
                    Reward(600, 700);
                    IsLovecraft = true; IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 63:
                    Stats("Deeper One", 1900, 148, 0, 250, 0, 0);
                    Reward(861, 911);
                    IsLovecraft = true; IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 64:
                    Stats("Xlazxk", 1750, 135, 0, 245, 0.2, 0);
                    Reward(808, 750);
                    break;
                case 65:
                    Stats("Xlazxkvzd", 3100, 160, 0, 260, 0.2, 0);
                    Reward(1112, 1213);
                    break;
                case 66:
                    Stats("Dark Priest", 1350, 110, 110, 210, 0, 0.3);
                    Reward(882, 943);
                    IsLovecraft = true;
                    Evil();
                    break;
                case 67:
                    Stats("Dark Bishop", 2400, 135, 135, 220, 0, 0.3);
                    Reward(1043, 1167);
                    IsLovecraft = true;
                    Evil();
                    break;
                case 68:
                    Stats("Cultist", 240, 58, 0, 155, 0, 0);
                    Reward(40, 45);
                    IsLovecraft = true;
                    break;
                case 69:
                    Stats("Demagogue", 2400, 130, 130, 215, 0, 0.3);
                    Reward(1103, 1250);
                    IsLovecraft = true;
                    Evil();
                    break;
                case 70:
                    Stats("Rainbow Eyes", 1200, 120, 0, 190, 0, 0);
                    Reward(283, 210);
                    FireRes = 1.5;
                    Evil();
                    break;
                case 71:
                    Stats("Medusa Head", 1880, 140, 0, 220, 0, 0);
                    Reward(967, 904);
                    EarthRes = 0.5;
                    break;
                case 72:
                    Stats("Innsmouthian", 880, 100, 0, 230, 0, 0);
                    // Setting vowelstart before Reward makes no difference, since Proper reads it
                    // only after the switch.
                    vowelstart = true;
                    Reward(488, 530);
                    IceRes = 0.5;
                    break;
                case 73:
                    Stats("Tcho", 1700, 142, 0, 290, 0, 0);
                    Reward(814, 750);
                    IsLovecraft = true;
                    break;
                case 74:
                    Stats("Tcho-Tcho", 900, 110, 0, 220, 0, 0);
                    Reward(615, 871);
                    IsLovecraft = true;
                    break;
                case 75:
                    Stats("Deep Knight", 3300, 170, 0, 260, 0.2, 0);
                    Reward(1225, 1212);
                    IsLovecraft = true;
                    IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 76:
                    Stats("Deeper Knight", 3600, 185, 0, 300, 0.2, 0);
                    Reward(1243, 1279);
                    IsLovecraft = true;
                    IceRes = 0.5; ElecRes = 1.5;
                    break;
                case 77:
                    Stats("Octopus", 550, 75, 0, 160, 0, 0);
                    Reward(170, 115);
                    vowelstart = true;
                    FireRes = 1.5; ElecRes = 1.5; IceRes = 0.5;
                    break;
                case 78:
                    Stats("Mega Octopus", 2200, 151, 0, 245, 0, 0);
                    Reward(987, 1001);
                    FireRes = 1.5; ElecRes = 1.5; IceRes = 0.5;
                    break;
                case 79:
                    Stats("Coleopterous", 3900, 190, 160, 360, 0.1, 0.1);
                    Reward(1361, 1411);
                    IsLovecraft = true;
                    break;
                case 80:
                    Stats("Xoleopterous", 1450, 145, 0, 260, 0, 0);
                    Reward(1240, 1511);
                    IsLovecraft = true;
                    break;

                case 81:
                    Stats("Goblin", 29, 10, 0, 90, 0, 0);
                    Reward(1, 2);
                    break;
                case 82:
                    Stats("Goblin Elder", 540, 110, 0, 350, 0, 0);
                    Reward(221, 247);
                    break;
                case 83:
                    Stats("Orc", 130, 30, 0, 108, 0.1, 0);
                    Reward(12, 23);
                    vowelstart = true;
                    break;
                case 84:
                    Stats("Orc Captain", 350, 46, 0, 180, 0.1, 0);
                    Reward(34, 32);
                    vowelstart = true;
                    break;
                case 85:
                    Stats("Wizard", 80, 21, 23, 100, 0, 0.3);
                    Reward(10, 20);
                    break;
                case 86:
                    Stats("Swordsman", 120, 28, 0, 110, 0.2, 0);
                    Reward(5, 10);
                    break;
                case 87:
                    Stats("Blademaster", 960, 120, 0, 255, 0.2, 0);
                    Reward(309, 314);
                    break;
                case 88:
                    Stats("Spider", 50, 25, 0, 110, 0.2, 0);
                    Reward(4, 6);
                    IceRes = 1.5;
                    break;
                case 89:
                    Stats("Dark Spider", 275, 37, 0, 175, 0, 0);
                    Reward(38, 43);
                    break;
                case 90:
                    Stats("Centaur", 190, 30, 0, 140, 0, 0);
                    Reward(28, 26);
                    break;
                case 91:
                    Stats("Archer", 305, 45, 0, 145, 0, 0);
                    Reward(40, 51);
                    vowelstart = true;
                    break;
                case 92:
                    Stats("Monstrosity", 750, 88, 75, 205, 0.2, 0);
                    Reward(159, 95);
                    Evil();
                    break;
                case 93:
                    Stats("Nightmare", 2300, 170, 170, 230, 0.1, 0.1);
                    Reward(1271, 1731);
                    Evil();
                    break;
                case 94:
                    Stats("Giant Rat", 38, 18, 0, 100, 0, 0);
                    Reward(2, 5);
                    break;
                case 95:
                    Stats("Lobster Rat", 95, 24, 0, 120, 0, 0);
                    Reward(13, 16);
                    break;
                case 96:
                    Stats("Mummy", 450, 89, 0, 190, 0, 0);
                    Reward(90, 108);
                    IsUndead = true;
                    break;
                case 97:
                    Stats("Pyrommy", 920, 105, 0, 220, 0, 0);
                    Reward(305, 340);
                    IsUndead = true;
                    IceRes = 1.5; FireRes = 0.5;
                    break;
                case 98:
                    Stats("Planeswalker", 2000, 160, 0, 290, 0, 0.5);
                    Reward(1189, 1687);
                    Immune();
                    break;
                case 99:
                    Stats("Chiphorde", 650, 75, 0, 160, 0.1, 0.1);
                    Reward(71, 75);
                    break;
                case 100:
                    Stats("Trashie", 980, 110, 40, 140, 0, 0);
                    Reward(510, 400);
                    IceRes = 1.5;
                    break;
                case 101:
                    Stats("Teethchu", 1450, 134, 0, 310, 0, 0);
                    Reward(774, 800);
                    break;
                case 102:
                    Stats("Swampa", 190, 30, 15, 110, 0, 0);
                    Reward(25, 22);
                    IceRes = 1.5;
                    PoisonRes = 0;
                    break;
                case 103:
                    Stats("Soar Heart", 52, 20, 25, 120, 0, 0);
                    Reward(8, 16);
                    FireRes = 1.5;
                    Flying();
                    break;
                case 104:
                    Stats("Sally", 720, 97, 0, 210, 0, 0);
                    Reward(252, 234);
                    prop = true;
                    break;
                case 105:
                    Stats("Punk", 72, 23, 0, 100, 0, 0);
                    Reward(4, 8);
                    break;
                case 106:
                    Stats("Nesting Doll", 260, 62, 0, 130, 0.5, 0);
                    Reward(85, 70);
                    IceRes = 1.5;
                    break;
                case 107:
                    Stats("Dragon", 4500, 220, 180, 275, 0.2, 0.2);
                    Reward(3000, 4500);
                    IsDragon = true;
                    FireRes = 0.5; IceRes = 1.5;
                    break;
                case 108:
                    Stats("Cocatrice", 435, 86, 0, 240, 0, 0);
                    Reward(146, 151);
                    break;
                case 109:
                    Stats("Pterodactyl", 800, 115, 0, 320, 0, 0);
                    Reward(342, 306);
                    IsDragon = true; Flying();
                    break;
                case 110:
                    Stats("Raptor", 1250, 125, 0, 280, 0, 0);
                    Reward(401, 410);
                    IsDragon = true;
                    IceRes = 1.5;
                    break;
                case 111:
                    Stats("T-Rex", 3800, 170, 0, 160, 0.2, 0.2);
                    Reward(1260, 800);
                    IsDragon = true;
                    IceRes = 1.5;
                    break;
                case 112:
                    Stats("Werewolf", 425, 51, 0, 240, 0.1, 0);
                    Reward(38, 40);
                    Evil();
                    break;
                case 113:
                    Stats("Sandworm", 1500, 140, 0, 150, 0, 0);
                    Reward(1055, 1123);
                    IceRes = 1.5; EarthRes = 0.5;
                    break;
                case 114:
                    Stats("Grim Reaper", 16000, 220, 0, 280, 0.2, 0.2);
                    Reward(13000, 14000);
                    Immune();
                    IsUndead = true;
                    Evil();
                    break;
                case 115:
                    Stats("Ooze Dragon", 14000, 180, 120, 180, 0.2, 0);
                    Reward(8500, 9250);
                    IceRes = 1.5;
                    IsDragon = true;
                    break;
                case 116:
                    Stats("Dead Dragon", 19000, 205, 170, 190, 0.2, 0.2);
                    Reward(16000, 20000);
                    IsUndead = true; IsDragon = true; FireRes = 1.5; PoisonRes = 0.5;
                    Immune();
                    break;
                case 117:
                    Stats("Warlock", 670, 79, 90, 170, 0, 0.4);
                    Reward(232, 230);
                    break;
                case 118:
                    Stats("Executioner", 1800, 150, 0, 225, 0, 0);
                    Reward(1121, 1561);
                    vowelstart = true;
                    break;
                case 120:
                    Stats("Hero", 160, 19, 0, 100, 0.3, 0);
                    Reward(8, 12);
                    break;
                case 121:
                    Stats("Cleric", 90, 12, 25, 80, 0, 0.4);
                    Reward(8, 12);
                    break;
                case 122:
                    Stats("Thief", 110, 15, 0, 140, 0, 0);
                    Reward(8, 12);
                    break;
                case 123:
                    Stats("Soulcaster", 40000, 200, 0, 300, 0, 0);
                    Reward(99999, 50000);
                    Immune();
                    break;
                case 124:
                    Stats("Archer Soul", 30000, 350, 0, 500, 0, 0);
                    Reward(99999, 50000);
                    Immune();
                    vowelstart = true;
                    break;
                case 125:
                    Stats("Warrior Soul", 50000, 260, 0, 200, 0.5, 0.1);
                    Reward(99999, 50000);
                    Immune();
                    break;
                case 126:
                    Stats("Alch Soul", 20000, 150, 270, 400, 0, 0.2);
                    Reward(99999, 50000);
                    Immune();
                    vowelstart = true;
                    break;
                case 127:
                    Stats("Paradox Molly", 7000, 50, 80, 220, 0.1, 0.1);
                    Reward(1700, 1050);
                    prop = true;
                    Immune();
                    Evil();
                    // Evil does not touch EarthRes, so this value and Evil's Holy/Dark values all
                    // remain.
                    EarthRes = 0.5;
                    break;
                case 128:
                    Stats("Cosplayer", 400, 30, 0, 100, 0, 0);
                    Reward(2650, 2100);
                    IsLovecraft = true;
                    break;
                case 129:
                    Stats("Narrator", 80000, 300, 215, 270, 0.2, 0.2);
                    Reward(99999, 99999);
                    Immune();
                    HolyRes = 2;
                    break;

                // First case of the size-0 range; picture becomes the id minus 1000.
                case 1000:
                    Stats("Snailey", 25, 9, 0, 30, 0, 0);
                    Reward(1, 1);
                    FireRes = 1.5;
                    IceRes = 1.5;
                    break;
                case 1001:
                    Stats("Cutesy Snail", 110, 22, 0, 60, 0, 0);
                    Reward(17, 15);
                    IceRes = 1.5;
                    FireRes = 1.5;
                    break;
                case 1002:
                    Stats("Will o' Wisp", 35, 17, 0, 115, 0.2, 0);
                    Reward(5, 4);
                    IsUndead = true;
                    Flying();
                    FireRes = 0.5;
                    break;
                case 1003:
                    Stats("Gold Wisp", 330, 70, 0, 270, 0, 0);
                    Reward(1500, 4500);
                    IsUndead = true;
                    Flying();
                    break;
                case 1004:
                    Stats("Zombie", 120, 25, 0, 90, 0.1, 0);
                    Reward(19, 21);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 1005:
                    Stats("Puke Zombie", 145, 35, 20, 100, 0.1, 0);
                    Reward(34, 42);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 1006:
                    Stats("Deathleader", 140, 24, 0, 145, 0, 0);
                    Reward(27, 33);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 1007:
                    Stats("Necroleader", 210, 65, 0, 280, 0, 0);
                    Reward(60, 70);
                    IsUndead = true;
                    FireRes = 1.5;
                    break;
                case 1008:
                    Stats("Skeleagle", 75, 16, 0, 190, 0, 0);
                    Reward(16, 15);
                    IsUndead = true;
                    Flying();
                    break;
                case 1010:
                    Stats("Tentacle", 90, 42, 0, 201, 0, 0);
                    Reward(25, 25);
                    FireRes = 1.5;
                    break;
                case 1011:
                    Stats("Gold Tentacle", 99, 120, 0, 300, 0.8, 0.8);
                    Reward(1500, 4500);
                    break;
                case 1012:
                    Stats("Mist Snake", 135, 53, 0, 180, 0, 0.3);
                    Reward(29, 35);
                    IsUndead = true;
                    FireRes = 1.5; IceRes = 0.5;
                    break;
                case 1013:
                    Stats("Mist Python", 310, 88, 0, 270, 0, 0);
                    Reward(181, 177);
                    IsUndead = true;
                    FireRes = 1.5; IceRes = 0.5;
                    break;
                case 1014:
                    Stats("Shielder", 205, 55, 0, 350, 0, 0);
                    Reward(66, 52);
                    Flying();
                    IceRes = 1.5;
                    break;
                case 1015:
                    Stats("Invader", 160, 45, 10, 210, 0, 0);
                    Reward(53, 43);
                    vowelstart = true;
                    Flying();
                    break;
                case 1016:
                    Stats("Scream Cone", 245, 60, 0, 130, 0, 0);
                    Reward(105, 80);
                    FireRes = 1.5; IceRes = 0.5;
                    break;
                case 1017:
                    Stats("Snowkill", 270, 72, 0, 245, 0, 0);
                    Reward(124, 98);
                    IceRes = 0.5; FireRes = 1.5;
                    break;
                case 1018:
                    Stats("Baby Demon", 460, 75, 0, 230, 0, 0);
                    Reward(240, 250);
                    Evil();
                    break;
                case 1019:
                    Stats("Fire Faerie", 400, 60, 100, 240, 0, 0.2);
                    Reward(205, 180);
                    Flying();
                    FireRes = 0.5; IceRes = 0.5;
                    break;
                case 1020:
                    Stats("Darkney", 720, 80, 130, 270, 0, 0.3);
                    Reward(534, 560);
                    Evil();
                    break;
                case 1021:
                    Stats("Neganey", 990, 110, 160, 250, 0, 0);
                    Reward(605, 634);
                    Evil();
                    break;
                case 1022:
                    Stats("Gooez", 35, 8, 0, 80, 0, 0);
                    Reward(1, 1);
                    break;
                case 1023:
                    Stats("Gooezer", 570, 78, 40, 150, 0, 0);
                    Reward(168, 120);
                    IceRes = 1.5;
                    break;
                case 1024:
                    Stats("Horror Writer", 9500, 160, 130, 105, 0, 0.2);
                    Reward(18375, 8000);
                    IsLovecraft = true;
                    Evil();
                    break;
                case 1030:
                    Stats("Bat", 35, 15, 0, 140, 0, 0);
                    Reward(2, 3);
                    break;
                case 1031:
                    Stats("Blue Bat", 60, 16, 0, 160, 0, 0);
                    Reward(9, 14);
                    break;
                case 1032:
                    Stats("Black Widow", 330, 75, 0, 185, 0, 0);
                    Reward(68, 89);
                    break;
                case 1033:
                    Stats("Cobra", 45, 19, 0, 120, 0, 0);
                    Reward(3, 5);
                    IceRes = 1.5;
                    break;
                case 1034:
                    Stats("Vampire", 550, 103, 10, 245, 0.1, 0);
                    Reward(102, 120);
                    IsUndead = true;
                    break;
                case 1035:
                    Stats("Angry Breeze", 44, 14, 16, 155, 0, 0.3);
                    Reward(3, 9);
                    Flying();
                    vowelstart = true;
                    break;
                case 1036:
                    Stats("Molly Dolly", 65, 28, 0, 120, 0, 0);
                    Reward(4, 11);
                    break;
                // First case of the size-2 range; picture becomes the id minus 2000.
                case 2000:
                    Stats("Star Terror", 950, 29, 22, 90, 0.1, 0.1);
                    Reward(60, 85);
                    IceRes = 0.5;
                    BlindRes = 0.7;
                    break;
                case 2010:
                    Stats("Nyarlathotep", 6000, 55, 0, 95, 0.1, 0.1);
                    Reward(1700, 1050);
                    IsLovecraft = true;
                    prop = true;
                    // Evil runs before FireRes here, and the two touch different fields, so both
                    // results stand.
                    Evil();
                    Immune();
                    FireRes = 1.5;
                    break;
                case 2020:
                    Stats("Ape Princess", 13500, 85, 0, 5000, 0.1, 0.1);
                    Reward(2650, 2100);
                    IsLovecraft = true;
                    vowelstart = true;
                    Immune();
                    break;
                case 2030:
                    Stats("Dagon", 31000, 180, 140, 160, 0.2, 0.2);
                    Reward(95000, 75000);
                    IsLovecraft = true;
                    prop = true;
                    Immune();
                    break;
                case 2040:
                    Stats("Ember", 25000, 150, 110, 200, 0.3, 0);
                    Reward(30000, 15000);
                    IsDragon = true;
                    prop = true;
                    Immune();
                    FireRes = 0.5; IceRes = 1.5;
                    break;
                case 2050:
                    Stats("Shoggoth", 16000, 115, 40, 140, 0, 0);
                    Reward(16000, 12000);
                    IsLovecraft = true;
                    Immune();
                    FireRes = 1.5; IceRes = 1.5; PoisonRes = 0.5;
                    Evil();
                    break;
                case 2060:
                    Stats("Golthulhu", 35000, 230, 140, 175, 0.5, 0);
                    Reward(95000, 85000);
                    IsLovecraft = true;
                    prop = true;
                    Immune();
                    break;
                case 2070:
                    Stats("Ninja Spirit", 800, 35, 25, 150, 0.3, 0);
                    Reward(100, 150);
                    IsUndead = true;
                    Flying();
                    IceRes = 0.5; FireRes = 1.5;
                    Immune();
                    break;
                case 2080:
                    Stats("Fire Whale", 11000, 55, 40, 85, 0.1, 0.1);
                    Reward(1550, 1750);
                    IceRes = 0.5; FireRes = 0.5; ElecRes = 1.5;
                    break;
                case 2090:
                    Stats("Tombstone", 11000, 110, 95, 120, 0.4, 0);
                    Reward(8500, 7500);
                    IsUndead = true;
                    PoisonRes = 0;
                    break;
                case 2100:
                    Stats("Fallen Angel", 21000, 175, 160, 250, 0.2, 0.1);
                    Reward(15000, 17500);
                    HolyRes = 1.5; DarkRes = 1.5;
                    Immune();
                    break;
                case 2110:
                    Stats("Black Hole", 30000, 210, 190, 150, 0.3, 0.1);
                    Reward(55000, 50000);
                    Immune();
                    HolyRes = 1.5;
                    break;
                case 2120:
                    Stats("Dem", 85000, 280, 300, 300, 0.2, 0.2);
                    Reward(99999, 99999);
                    prop = true; IsUndead = true;
                    Immune();
                    break;
                case 2130:
                    Stats("Evil Bridge", 1200, 20, 0, 10, 0, 0);
                    Reward(60, 85);
                    // Set directly without Immune, so only BlindRes is 0 and StunRes is halved;
                    // the other status resistances stay 1.0.
                    BlindRes = 0;
                    StunRes = 0.5;
                    FireRes = 1.5;
                    break;
                case 2140:
                    Stats("Dark Umi", 1750, 32, 15, 160, 0, 0);
                    Reward(600, 100);
                    prop = true;
                    Immune();
                    break;
                case 2150:
                    Stats("U-Bovinator", 20000, 115, 0, 200, 0.3, 0);
                    Reward(10050, 5500);
                    Immune();
                    // Set after Immune, so SealRes ends at 2 while the other four stay 0.
                    SealRes = 2;
                    FireRes = 1.5;
                    break;
                case 2160:
                    Stats("Dacre", 25000, 80, 105, 180, 0, 0.5);
                    Reward(16000, 12000);
                    Immune();
                    prop = true;
                    DarkRes = 0.25; HolyRes = 0.25;
                    break;
                case 2170:
                    Stats("Mother Hydra", 41000, 190, 150, 100, 0.3, 0.3);
                    Reward(95000, 75000);
                    Immune();
                    prop = true;
                    ElecRes = 1.5; HolyRes = 1.5;
                    IceRes = 0.5; FireRes = 1.5;
                    break;
                case 2180:
                    Stats("SARA", 82000, 200, 160, 350, 0.1, 0.3);
                    Reward(99999, 99999);
                    prop = true; IsUndead = true;
                    Immune();
                    IceRes = 0.5;
                    break;
                // Size-3 range; picture becomes the id minus 3000.
                case 3000:
                    Stats("Azathoth", 66666, 320, 235, 250, 0.2, 0.2);
                    Reward(99999, 99999);
                    prop = true; IsLovecraft = true;
                    Immune();
                    Evil();
                    break;
                case 3010:
                    Stats("Kraken", 33000, 125, 0, 240, 0.3, 0);
                    Reward(22000, 17000);
                    Immune();
                    FireRes = 1.5; ElecRes = 1.5;
                    break;
                case 3020:
                    Stats("Dark Dragon", 30000, 160, 120, 220, 0.3, 0);
                    Reward(30000, 15000);
                    Immune();
                    IsDragon = true;
                    FireRes = 0.5; DarkRes = 0.5;
                    IceRes = 2; HolyRes = 2;
                    break;
            }
            // Runs after the switch because it needs the final name and the flags the case chose.
            Proper(prop, vowelstart);
            // Only HP is filled; MP and MaxMP remain 0 from Reset.
            HP = MaxHP;
        }
        /// <summary>
        /// Sets HolyRes to 1.5 and DarkRes to 0.5, replacing whatever a case set before the call.
        /// </summary>
        public void Evil()
        {
            HolyRes = 1.5;
            DarkRes = 0.5;
        }

        /// <summary>
        /// Sets xp to a fixed amount for area indexes 0 to 10 and sets gold to 0. Any other index
        /// leaves xp and gold unchanged. The parameter named a hides the field a inside this
        /// method, so the article field is not read or changed here.
        /// </summary>
        public void Area(int a)
        {
            switch (a)
            {
                case 0: Reward(42, 0); break;
                case 1: Reward(111, 0); break;
                case 2: Reward(953, 0); break;
                case 3: Reward(1315, 0); break;
                case 4: Reward(5163, 0); break;
                case 5: Reward(6309, 0); break;
                case 6: Reward(17681, 0); break;
                case 7: Reward(42471, 0); break;
                case 8: Reward(57611, 0); break;
                case 9: Reward(131807, 0); break;
                case 10: Reward(264476, 0); break;
            }
        }
    }
}
