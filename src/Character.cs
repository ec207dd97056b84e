/*
 * Models one combatant: base stats, level, status counters, buff multipliers, equipment numbers,
 * and 50-slot arrays of numeric effect, passive and skill codes, plus getters that turn these into
 * battle figures. InitiateChar calls Reset first, then fills stats and skill lists by the given
 * name and level, scales MaxHP and MaxMP by level, and fills HP and MP from TrueMaxHP and
 * TrueMaxMP. EquipmentEffect zeroes every equipment-derived field and rebuilds it from
 * WeaponNumber and then ArmorNumber, so it has to run again whenever either number changes. The
 * True* getters combine a base value, the equipment Power or Eq value, the Kaja multiplier and
 * bonuses for codes found by HasIndividualEffect and HasPassive. A 0 in any code slot means the
 * slot is empty.
 */
using System;

namespace Cthulhu_Saves_the_World
{
	/// <summary>
	/// All state is public fields that other code reads and writes directly. The methods keep only
	/// the rules noted on them, such as LoseHP not going below 0 and GainHP not going above
	/// TrueMaxHP.
	/// </summary>
	class Character
	{

		// Normal Stats
		public string name;
		/// <summary>
		/// Level. It multiplies the per-level growth in InitiateChar, drives the level scaling in
		/// TrueStrength, TrueDef and TrueMDef, and sets weapon 52's Str bonus.
		/// </summary>
		public int LV;
		public int Str;
		public int Mag;
		public int Agi;
		public int Vit;
		public int Will;
		
		
		/// <summary>
		/// Current HP and MP. GainHP and GainMP cap them at TrueMaxHP and TrueMaxMP, and LoseHP and
		/// LoseMP stop them at 0.
		/// </summary>
		public int HP;
		public int MaxHP;
		public int MP;
		public int MaxMP;
		/// <summary>
		/// Per-level growth of MaxHP and MaxMP. InitiateChar sets these to a fifth of the base
		/// values, with fixed values for DEM and SARA.
		/// </summary>
		public int HPUp;
		public int MPUp;
		
		public int Def;
		public int MDef;
		
		/// <summary>
		/// Resistance multipliers. The constructor and Reset set each one to 1.0, and no method
		/// here reads them.
		/// </summary>
		public double EarthRes;
		public double FireRes;
		public double WaterRes;
		public double ElecRes;
		public double DarkRes;
		public double LightRes;
		
		// Individual battle effects
		public int Moved;
		public int Defend;
		public int Poison;
		public int Charm;
		public int Stun;
		public int Blind;
		public int Sleep;
		public int Seal;
		public int Curse;
		
		/// <summary>
		/// Stat multipliers applied inside the True* getters, where 1.0 is neutral. Cure lifts only
		/// values below 1.0 back to 1.0, so buffs above 1.0 survive it.
		/// </summary>
		public double StrKaja;
		public double MagKaja;
		public double AgiKaja;
		public double DefKaja;
		public double MDefKaja;
		
		/// <summary>
		/// Integer equipment bonuses. EquipmentEffect zeroes all seven and re-adds the weapon and
		/// armor bonuses. TrueStrength, TrueMagic, TrueAgi, TrueDef, TrueMDef, TrueMaxHP and
		/// TrueMaxMP then add them to the matching base stat.
		/// </summary>
		public int StrPower;
		public int MagPower;
		public int AgiPower;
		public int DefPower;
		public int MDefPower;
		public int HPPower;
		public int MPPower;
		
		/// <summary>
		/// Hits is the base hit count: 1 after Reset, 2 for DEM and SARA. HitsPower comes from the
		/// weapon, and HitsKaja is not assigned anywhere here. TrueHits sums all three before
		/// applying effect bonuses.
		/// </summary>
		public int Hits;
		public int HitsPower;
		public int HitsKaja;
		/// <summary>
		/// EquipmentEffect resets this to 1, and some weapons set it to 10, 100 or 1000.
		/// </summary>
		public int Target;
		
		/// <summary>
		/// Stays 0 unless the equipped weapon sets it to 2. EquipmentEffect resets it on every
		/// call.
		/// </summary>
		public int AttackType;
		
		/// <summary>
		/// WeaponNumber and ArmorNumber select the cases in EquipmentEffect, and 0 matches no case.
		/// The name strings are written only when a case matches.
		/// </summary>
		public string WeaponName;
		public int WeaponNumber;

		public string ArmorName;
		public int ArmorNumber;
		
		public int Regenerate;
		public int MPRegenerate;
		
		/// <summary>
		/// Extra multiplier added by the insanity passives in TrueStrength, TrueMagic, TrueAgi and
		/// TrueDef. DetermineTheInsanityNumber sets it and Reset zeroes it.
		/// </summary>
		public double InsanityBoost;

		public int testlevel;
		
		/// <summary>
		/// Base taunt value. InitiateChar sets it to 4, and TrueTaunt scales it by effect codes.
		/// </summary>
		public int tauntlevel;
		
		public int Nextlevel;
		public int XP;
		
		/// <summary>
		/// Element multipliers come in three layers that the True*Boost getters add together: the
		/// base (1.0 after InitiateChar), the Eq part rebuilt by EquipmentEffect, and the Kaja
		/// part, which nothing here assigns. For example, a fire base of 1.0 plus a Flame Tome's
		/// 0.5 gives 1.5.
		/// </summary>
		public double FireBoost;
		public double AquaBoost;
		public double ElecBoost;
		public double EarthBoost;
		public double WindBoost;
		public double DarkBoost;
		public double LightBoost;
		public double PoisBoost;
		public double HealBoost;
		
		public double FireBoostEq;
		public double AquaBoostEq;
		public double ElecBoostEq;
		public double EarthBoostEq;
		public double WindBoostEq;
		public double DarkBoostEq;
		public double LightBoostEq;
		public double PoisBoostEq;
		public double HealBoostEq;
		
		public double FireBoostKaja;
		public double AquaBoostKaja;
		public double ElecBoostKaja;
		public double EarthBoostKaja;
		public double WindBoostKaja;
		public double DarkBoostKaja;
		public double LightBoostKaja;
		public double PoisBoostKaja;
		public double HealBoostKaja;

		public double UndeadBoost;
		public double InsaneBoost;
		public double UndeadBoostEq;
		public double InsaneBoostEq;
		public double UndeadBoostKaja;
		public double InsaneBoostKaja;
		/// <summary>
		/// TrueMPVictory sums these two parts. Only weapon 9 sets the Eq part here.
		/// </summary>
		public double MPVictory;
		public double MPVictoryEq;
		/// <summary>
		/// EquipmentEffect clears these and a few weapons set them. WeaponAilmentChance goes with
		/// WeaponAilment and is 50 or 100 where set.
		/// </summary>
		public string WeaponElement;
		public string WeaponAilment;
		public int WeaponAilmentChance;

		public bool IsInParty;
		
		/// <summary>
		/// Written by EquipmentEffect from the last matched case. Armor is processed after the
		/// weapon, so a matched armor overwrites the weapon's values.
		/// </summary>
		public int EquipmentCost;
		public string EquippedBy;

		/// <summary>
		/// Active effect codes in 50 slots, with 0 meaning empty. AddPersonalEffect fills the
		/// lowest empty slot, while HasIndividualEffect scans only slots 0 to 19.
		/// </summary>
		public int[] PersonalEffect = new int[50];

		/// <summary>
		/// Skill lists kept as parallel arrays: the name at index i goes with the effect code at
		/// the same index. InitiateChar writes each pair together.
		/// </summary>
		public string[] TechName = new string[50];
		public string[] SpellName = new string[50];
		public string[] UniteName = new string[50];

		public int[] TechEffect = new int[50];
		public int[] SpellEffect = new int[50];
		public int[] UniteEffect = new int[50];

		/// <summary>
		/// Passive codes, with 0 meaning empty. AddPassive and InitiateChar fill it, and HasPassive
		/// checks slots 0 to 19. Only the constructor clears PassiveNames.
		/// </summary>
		public int[] Passive = new int[50];
		public string[] PassiveNames = new string[50];

		/// <summary>
		/// Reset clears this array. No other method here reads or writes it.
		/// </summary>
		public int[] UniteTeamMate = new int[50];
			
		
		/// <summary>
		/// Builds a blank character: zero stats, neutral 1.0 Kaja and resistance values, Hits 1 and
		/// Target 1. The element boosts are not assigned here, so they stay 0.0 until InitiateChar
		/// sets them to 1.0.
		/// </summary>
		public Character()
		{
			testlevel = 0;
			
			IsInParty = false;
			
			WeaponNumber = 0;
			WeaponName = "";
			
			ArmorName = "";
			ArmorNumber = 0;
			
			EquipmentCost = 0;
			
			Curse = 0;
			
			MPRegenerate = 0;

			name = "";
			LV = 0;
			Str = 0;
			Mag = 0;
			Agi = 0;
			Vit = 0;
			
			HP = 0;
			MaxHP = 0;
			MaxMP = 0;
			MP = 0;
			
			Def = 0;
			MDef = 0;
			
			StrKaja = 1.0;
			MagKaja = 1.0;
			AgiKaja = 1.0;
			DefKaja = 1.0;
			MDefKaja = 1.0;
			
			StrPower = 0;
			MagPower = 0;
			AgiPower = 0;
			DefPower = 0;
			MDefPower = 0;
			HPPower = 0;
			MPPower = 0;
			
			EarthRes = 1.0;
			FireRes = 1.0;
			WaterRes = 1.0;
			ElecRes = 1.0;
			DarkRes = 1.0;
			LightRes = 1.0;
			
			Moved = 0;
			Defend = 0;
			Poison = 0;
			Charm = 0;
			Stun = 0;
			Blind = 0;
			Sleep = 0;
			Seal = 0;
			
			// Hits of 1 means TrueHits gives one hit when there are no bonuses. Target 1 matches
			// the value EquipmentEffect resets to.
			Hits = 1;
			HitsPower = 0;
			Target = 1;
			
			Regenerate = 0;
			
			Nextlevel = 50000;
			
			Will = 0;
			
			AttackType = 0;

			// Clears the Personal Effect Array
			for (int i = 0; i < 50; i++)
			{
				PersonalEffect[i] = 0; // No Effects
			}

			// Clears all the Tech/Spesll/Unite Arrays
			for (int i = 0; i < 50; i++)
			{
				TechEffect[i] = 0; // No Effects
				SpellEffect[i] = 0; // No Effects
				UniteEffect[i] = 0; // No Effects
				
				Passive[i] = 0;
				TechName[i] = "";
				SpellName[i] = "";
				UniteName[i] = "";
				PassiveNames[i] = "";
			}
		}
		
		/// <summary>
		/// Empties every effect slot. Passives and skill lists are left untouched.
		/// </summary>
		public void ClearAllPersonalEffect()
		{
			for (int i = 0; i < 50; i++)
			{
				PersonalEffect[i] = 0; // No Effects
			}
		}
		
		/// <summary>
		/// Clears every slot that holds the code, so duplicates all go at once. A code that is not
		/// present leaves the array unchanged, and passing 0 only rewrites empty slots with 0.
		/// </summary>
		public void RemovePersonalEffect(int effectnum)
		{
			for (int i = 0; i < 50; i++)
			{
				if (PersonalEffect[i] == effectnum)
				{
					PersonalEffect[i] = 0; 
				}
			}
		}
		/// <summary>
		/// Adds a new Passive
		/// </summary>
		public void AddPassive(int whicheffect)
		{
			// First pass: if the code is already in any of the 50 slots, nothing is added, so each
			// code is stored at most once. Empty slots hold 0, so AddPassive(0) finds a match and
			// does nothing whenever any slot is empty.
			int whichperseffectnum = 0;
			bool ongoing = true;
			
			for (int i = 0; i < 50; i++)
			{
				if (Passive[i] == whicheffect) {ongoing = false;}
			}
			
			if (ongoing)
			{
				// Second pass writes the code into the lowest empty slot. If all 50 slots are
				// full, the loop stops at index 50 and the code is not stored.
				while (ongoing)
				{
					if (Passive[whichperseffectnum] == 0)
					{
						Passive[whichperseffectnum] = whicheffect;
						ongoing = false;
					}
					
					whichperseffectnum++;
					if (whichperseffectnum == 50) {ongoing = false;}
				} // while (ongoing)
			}  
			
		}
		
		/// <summary>
		/// Adds a new "Individual Effect" (personal effects that aren't just stat changes) to the Character
		/// Returns true if it was able to store it, false otherwise
		/// </summary>
		public bool AddPersonalEffect(int whicheffect)
		{
			// Returns false only when the code was already present. Otherwise the code goes into
			// the lowest empty slot: with slots 0 and 1 taken and slot 2 empty, it lands in slot
			// 2.
			int whichperseffectnum = 0;
			bool stored = true;
			bool ongoing = true;
			
			for (int i = 0; i < 50; i++)
			{
				if (PersonalEffect[i] == whicheffect) {ongoing = false; stored = false;}
			}
			
			if (ongoing)
			{
				while (ongoing)
				{
					if (PersonalEffect[whichperseffectnum] == 0)
					{
						PersonalEffect[whichperseffectnum] = whicheffect;
						ongoing = false;
					}
					
					whichperseffectnum++;
					if (whichperseffectnum == 50) {ongoing = false;}
				} // while (ongoing)
			}  
		
			return stored;
			
		}
		
		/// <summary>
		/// Returns true if the Character has the Individual Effect
		/// </summary>
		public bool HasIndividualEffect(int whicheffect)
		{
			// Scans only slots 0 to 19 of the 50, so a code that AddPersonalEffect placed at slot
			// 20 or later is not reported. There is no early exit; the result is true if any
			// scanned slot matches.
			bool hastheeffect = false;
			for (int i = 0; i < 20; i++)
			{
				if (PersonalEffect[i] == whicheffect)
				{
					hastheeffect = true;
				}
			}
			
			return hastheeffect;
		}
		
		/// <summary>
		/// Stores a tenth of the given count as InsanityBoost, so 3 gives 0.3. The insanity
		/// passives then add this to their stat multiplier.
		/// </summary>
		public void DetermineTheInsanityNumber(double numberofinsane)
		{
			
			InsanityBoost = numberofinsane / 10.0;
			
		}
		
		
		/// <summary>
		/// Returns true if the Character has the Passive
		/// </summary>
		public bool HasPassive(int whichpassive)
		{
			// Like HasIndividualEffect, this scans only the first 20 of the 50 Passive slots.
			bool hasthepassive = false;
			for (int i = 0; i < 20; i++)
			{
				if (Passive[i] == whichpassive)
				{
					hasthepassive = true;
				}
			}
			
			return hasthepassive;
		}
	
		/// <summary>
		/// Ends every ailment counter and lifts any Kaja multiplier below 1.0 back to 1.0, so
		/// StrKaja 0.5 becomes 1.0 while 1.5 stays. Moved and Defend are not touched.
		/// </summary>
		public void Cure()
		{
			Poison = 0;
			Charm = 0;
			Stun = 0;
			Sleep = 0;
			Blind = 0;
			Seal = 0;
			Curse = 0;
			
			if (StrKaja < 1.0) {StrKaja = 1.0;}
			if (MagKaja < 1.0) {MagKaja = 1.0;}
			if (AgiKaja < 1.0) {AgiKaja = 1.0;}
			if (DefKaja < 1.0) {DefKaja = 1.0;}
			if (MDefKaja < 1.0) {MDefKaja = 1.0;}
		}
		
		
		/// <summary>
		/// Multiplies tauntlevel by 4 for each of codes 2069, 4003 and 6 that is present, then
		/// halves it with integer division for code 7, then raises the result to at least 1.
		/// Example: tauntlevel 4 with 2069 and 7 gives 16, then 8. Tauntlevel 1 with only code 7
		/// gives 0, which is raised to 1.
		/// </summary>
		public int TrueTaunt()
		{
			int taunt = tauntlevel;

			if (HasIndividualEffect(2069))
			{
				taunt *= 4;
			}
			
			if (HasIndividualEffect(4003))
			{
				taunt *= 4;
			}
			
			if (HasIndividualEffect(6))
			{
				taunt *= 4;
			}
			
			if (HasIndividualEffect(7))
			{
				taunt /= 2;
			}
			
			if (taunt < 1) {taunt = 1;}
			
			return taunt;
		}
		
		/// <summary>
		/// Adds the base, weapon and HitsKaja counts, then the flat bonuses, and doubles last for
		/// code 1062, so order matters. Example: Hits 1, HitsPower 1, HitsKaja 0 with codes 1070
		/// and 1062 gives 2+4=6, then 12.
		/// </summary>
		public int TrueHits()
		{
			int theseHits = Hits + HitsPower + HitsKaja;
			
			if (HasIndividualEffect(2066))
			{
				theseHits++;
			}
			
			if (HasIndividualEffect(4007))
			{
				theseHits++;
			}
			
			// Code 4020 adds a hit here only for a character named Ember. TrueStrength uses the
			// same code only for Paws.
			if (HasIndividualEffect(4020) &&
			    name == "Ember")
			    {
			    	theseHits++;
			    }
   
			if (HasIndividualEffect(1070))
			{
				theseHits = theseHits + 4;
			}
			
			if (HasIndividualEffect(1062))
			{
				theseHits = theseHits * 2;
			}
			
			return theseHits;
		}
		
		/// <summary>
		/// The True*Boost getters return sums of the base, equipment and Kaja parts, not products.
		/// Code 2096 adds a full 1.0 here: base 1.0 plus a Flame Tome's 0.5 plus 1.0 gives 2.5.
		/// </summary>
		public double TrueFireBoost()
		{
			double trueFireBoost = FireBoost + FireBoostEq + FireBoostKaja;
			
			if (HasIndividualEffect(2096))
			{
				trueFireBoost++;
			}
			
			
			return trueFireBoost;
		}
		
		public double TrueAquaBoost()
		{
			double trueAquaBoost = AquaBoost + AquaBoostEq + AquaBoostKaja;
			
			// Code 2112 also raises TrueEarthBoost by the same 0.5.
			if (HasIndividualEffect(2112))
			{
				trueAquaBoost = trueAquaBoost + 0.5;
			}
			
			return trueAquaBoost;
		}
		
		public double TrueEarthBoost()
		{
			double trueEarthBoost = EarthBoost + EarthBoostEq + EarthBoostKaja;
			
			if (HasIndividualEffect(2112))
			{
				trueEarthBoost = trueEarthBoost + 0.5;
			}
			
			return trueEarthBoost;
		}
		
		public double TrueElecBoost()
		{
			double trueElecBoost = ElecBoost + ElecBoostEq + ElecBoostKaja;
			return trueElecBoost;
		}
		
		public double TrueWindBoost()
		{
			double trueWindBoost = WindBoost + WindBoostEq + WindBoostKaja;
			return trueWindBoost;
		}
		
		public double TrueLightBoost()
		{
			double trueLightBoost = LightBoost + LightBoostEq + LightBoostKaja;
			
			// Codes 4011 and 4026 each add 0.5 here, and 4011 also raises TrueDarkBoost.
			if (HasIndividualEffect(4011))
			{
				trueLightBoost = trueLightBoost + 0.5;
			}
			
			if (HasIndividualEffect(4026))
			{
				trueLightBoost = trueLightBoost + 0.5;
			}
			
			return trueLightBoost;
		}
		
		public double TrueDarkBoost()
		{
			double trueDarkBoost = DarkBoost + DarkBoostEq + DarkBoostKaja;
			
			if (HasIndividualEffect(4011))
			{
				trueDarkBoost = trueDarkBoost + 0.5;
			}
			
			return trueDarkBoost;
		}
		
		public double TrueHealBoost()
		{
			double trueHealBoost = HealBoost + HealBoostEq + HealBoostKaja;
			return trueHealBoost;
		}
		
		public double TruePoisonBoost()
		{
			double truePoisonBoost = PoisBoost + PoisBoostEq + PoisBoostKaja;
			
			// Unlike the other boosts, this bonus comes from a passive and is checked with
			// HasPassive.
			if (HasPassive(5023))
			{
				truePoisonBoost = truePoisonBoost + 0.5;
			}
			
			
			return truePoisonBoost;
		}
		
		public double TrueUndeadBoost()
		{
			double trueUndeadBoost = UndeadBoost + UndeadBoostEq + UndeadBoostKaja;
			return trueUndeadBoost;
		}
		
		public double TrueInsaneBoost()
		{
			double trueInsaneBoost = InsaneBoost + InsaneBoostEq + InsaneBoostKaja;
			return trueInsaneBoost;
		}
		
		/// <summary>
		/// There is no Kaja part here; only the base and equipment values are added.
		/// </summary>
		public double TrueMPVictory()
		{
			double trueMP = MPVictory + MPVictoryEq;
			return trueMP;
		}
		
		/// <summary>
		/// Rebuilds all equipment-derived fields from WeaponNumber and ArmorNumber. Every such
		/// field is zeroed first, so bonuses from earlier equipment never stack, and repeated calls
		/// with the same numbers and stats give the same result. IsCthulhusAngels only changes
		/// which name is written to EquippedBy for armor 40 to 43.
		/// </summary>
		public void EquipmentEffect(bool IsCthulhusAngels)
		{
			// EquippedBy and EquipmentCost are cleared here, but WeaponName and ArmorName are not.
			// A number with no matching case therefore keeps the previous name.
			EquippedBy = "";
			EquipmentCost = 0;
			
			StrPower = 0;
			MagPower = 0;
			AgiPower = 0;
			DefPower = 0;
			MDefPower = 0;
			HPPower = 0;
			MPPower = 0;
			
			HitsPower = 0;
			Target = 1;
			
			AttackType = 0;
			
			WeaponElement = "";
			WeaponAilment = "";
			WeaponAilmentChance = 0;
			
			FireBoostEq = 0.0;
			AquaBoostEq = 0.0;
			WindBoostEq = 0.0;
			ElecBoostEq = 0.0;
			EarthBoostEq = 0.0;
			LightBoostEq = 0.0;
			DarkBoostEq = 0.0;
			PoisBoostEq = 0.0;
			HealBoostEq = 0.0;
			
			UndeadBoostEq = 0.0;
			InsaneBoostEq = 0.0;
			MPVictoryEq = 0.0;
			
			// Weapon bonuses are added onto the freshly zeroed Power and Eq fields. A WeaponNumber
			// with no case, such as 0, leaves them all at zero.
			switch (WeaponNumber)
			{
				case 1:
					{ // Start Cthulhu
					WeaponName = "Sword";
					StrPower = StrPower + 20;
					DefPower = DefPower + 10;
					EquippedBy = "Cthulhu";
					EquipmentCost = 60;
					break;
					}

				case 2:
					{
					WeaponName = "Iron Sword";
					StrPower = StrPower + 40;
					MagPower = MagPower + 10;
					DefPower = DefPower + 20;
					EquippedBy = "Cthulhu";
					EquipmentCost = 150;
					break;
					}

				case 3:
					{
					WeaponName = "Trance Sword";
					StrPower = StrPower + 10;
					MagPower = MagPower + 60;
					AgiPower = AgiPower + 40;
					MDefPower = MDefPower + 20;
					EquippedBy = "Cthulhu";
					EquipmentCost = 600;
					break;
					}

				case 4:
					{
					WeaponName = "Steel Sword";
					StrPower = StrPower + 60;
					MagPower = MagPower + 20;
					DefPower = DefPower + 30;
					EquippedBy = "Cthulhu";
					EquipmentCost = 450;
					break;
					}

				case 5:
					{
					WeaponName = "Bane Sword";
					StrPower = StrPower + 50;
					UndeadBoostEq = UndeadBoostEq + 1.0;
					EquippedBy = "Cthulhu";
					EquipmentCost = 900;
					break;
					}

				case 6:
					{
					WeaponName = "Ancient Sword";
					StrPower = StrPower + 90;
					MagPower = MagPower + 40;
					DefPower = DefPower + 50;
					EquippedBy = "Cthulhu";
					EquipmentCost = 3000;
					break;
					}

				case 7:
					{
					WeaponName = "Laser Sword";
					StrPower = StrPower + 120;
					// Weapons 11, 42 and 44 also set AttackType 2. Every other weapon leaves it at
					// 0.
					AttackType = 2;
					EquippedBy = "Cthulhu";
					EquipmentCost = 4500;
					break;
					}

				case 8:
					{
					WeaponName = "Crystal Sword";
					StrPower = StrPower + 140;
					MagPower = MagPower + 60;
					DefPower = DefPower + 80;
					EquippedBy = "Cthulhu";
					EquipmentCost = 7500;
					break;
					}

				case 9:
					{
					WeaponName = "Rebirth Sword";
					StrPower = StrPower + 120;
					MagPower = MagPower + 120;
					DefPower = DefPower + 60;
					MDefPower = MDefPower + 60;
					MPVictoryEq = MPVictoryEq + 5.0;
					EquippedBy = "Cthulhu";
					EquipmentCost = 8000;
					break;
					}

				case 10:
					{
					WeaponName = "Blood Sword";
					StrPower = StrPower + 170;
					MagPower = MagPower + 80;
					DefPower = DefPower + 100;
					EquippedBy = "Cthulhu";
					EquipmentCost = 9500;
					break;
					}

				case 11:
					{
					WeaponName = "Flame Sword";
					StrPower = StrPower + 220;
					AgiPower = AgiPower + 80;
					DefPower = DefPower + 50;
					AttackType = 2;
					EquippedBy = "Cthulhu";
					EquipmentCost = 12500;
					break;
					}

				case 12:
					{
					WeaponName = "Death Sword";
					StrPower = StrPower + 210;
					MagPower = MagPower + 110;
					DefPower = DefPower + 140;
					DarkBoostEq = DarkBoostEq + 0.5;
					EquippedBy = "Cthulhu";
					EquipmentCost = 30000;
					break;
					}

				case 13:
					{
					WeaponName = "Curse Sword";
					StrPower = StrPower + 240;
					EquippedBy = "Cthulhu";
					EquipmentCost = 600;
					break;
					}

				case 14:
					{
					WeaponName = "Cthulhu's Sword";
					StrPower = StrPower + 250;
					MagPower = MagPower + 150;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 200;
					MDefPower = MDefPower + 50;
					InsaneBoostEq = InsaneBoostEq + 0.5;
					EquippedBy = "Cthulhu";
					EquipmentCost = 3;
					break;
					}

				case 15: // start Umi
					{
					WeaponName = "Trident";
					StrPower = StrPower + 10;
					MagPower = MagPower + 10;
					EquippedBy = "Umi";
					EquipmentCost = 40;
					break;
					}

				case 16:
					{
					WeaponName = "Sharp Trident";
					StrPower = StrPower + 30;
					MagPower = MagPower + 30;
					EquippedBy = "Umi";
					EquipmentCost = 130;
					break;
					}

				case 17:
					{
					WeaponName = "Aqua Trident";
					StrPower = StrPower + 40;
					MagPower = MagPower + 40;
					AquaBoostEq = AquaBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 500;
					break;
					}

				case 18:
					{
					WeaponName = "Poison Trident";
					StrPower = StrPower + 60;
					MagPower = MagPower + 60;
					PoisBoostEq = PoisBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 1000;
					break;
					}

				case 19:
					{
					WeaponName = "Warp Trident";
					StrPower = StrPower + 80;
					MagPower = MagPower + 80;
					AgiPower = AgiPower + 80;
					EquippedBy = "Umi";
					EquipmentCost = 2500;
					break;
					}

				case 20:
					{
					WeaponName = "Medic Trident";
					StrPower = StrPower + 100;
					MagPower = MagPower + 100;
					HealBoostEq = HealBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 5500;
					break;
					}

				case 21:
					{
					WeaponName = "Frost Trident";
					StrPower = StrPower + 120;
					MagPower = MagPower + 120;
					WeaponElement = "Aqua";
					EquippedBy = "Umi";
					EquipmentCost = 6000;
					break;
					}

				case 22:
					{
					WeaponName = "Blaze Trident";
					StrPower = StrPower + 140;
					MagPower = MagPower + 140;
					WeaponElement = "Fire";
					EquippedBy = "Umi";
					EquipmentCost = 8500;
					break;
					}

				case 23:
					{
					WeaponName = "Dkwater Trident";
					StrPower = StrPower + 160;
					MagPower = MagPower + 160;
					AquaBoostEq = AquaBoostEq + 0.5;
					PoisBoostEq = PoisBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 25000;
					break;
					}

				case 24:
					{
					WeaponName = "Chaos Trident";
					StrPower = StrPower + 180;
					MagPower = MagPower + 180;
					HitsPower = HitsPower + 1;
					// Besides the Str and Mag bonus, this weapon adds one hit and sets Target 100.
					// Weapons 34 and 43 do the same with two extra hits.
					Target = 100;
					InsaneBoostEq = InsaneBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 40000;
					break;
					}

				case 25: // Start Sharpe
					{
					WeaponName = "Blade";
					StrPower = StrPower + 50;
					EquippedBy = "Sharpe";
					EquipmentCost = 150;
					break;
					}

				case 26:
					{
					WeaponName = "Sharp Blade";
					StrPower = StrPower + 80;
					EquippedBy = "Sharpe";
					EquipmentCost = 750;
					break;
					}

				case 27:
					{
					WeaponName = "Multi Blade";
					StrPower = StrPower + 60;
					HitsPower = HitsPower + 1;
					EquippedBy = "Sharpe";
					EquipmentCost = 1200;
					break;
					}

				case 28:
					{
					WeaponName = "Harm Blade";
					StrPower = StrPower + 130;
					EquippedBy = "Sharpe";
					EquipmentCost = 2400;
					break;
					}

				case 29:
					{
					WeaponName = "Granite Blade";
					StrPower = StrPower + 100;
					DefPower = DefPower + 100;
					EquippedBy = "Sharpe";
					EquipmentCost = 4200;
					break;
					}

				case 30:
					{
					WeaponName = "Anger Blade";
					StrPower = StrPower + 170;
					EquippedBy = "Sharpe";
					EquipmentCost = 6250;
					break;
					}

				case 31:
					{
					WeaponName = "Holy Blade";
					StrPower = StrPower + 100;
					MagPower = MagPower + 100;
					WeaponElement = "Light";
					EquippedBy = "Sharpe";
					EquipmentCost = 7000;
					break;
					}

				case 32:
					{
					WeaponName = "Fire Blade";
					StrPower = StrPower + 250;
					WeaponElement = "Fire";
					EquippedBy = "Sharpe";
					EquipmentCost = 8500;
					break;
					}

				case 33:
					{
					WeaponName = "Pure Blade";
					StrPower = StrPower + 300;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 50;
					EquippedBy = "Sharpe";
					EquipmentCost = 32500;
					break;
					}

				case 34:
					{
					WeaponName = "Chaos Blade";
					StrPower = StrPower + 150;
					MagPower = MagPower + 150;
					HitsPower = HitsPower + 2;
					Target = 100;
					EquippedBy = "Sharpe";
					EquipmentCost = 45000;
					break;
					}

				case 35: // start October
					{
					WeaponName = "Whip";
					StrPower = StrPower + 20;
					DefPower = DefPower + 20;
					MDefPower = MDefPower + 40;
					// Only weapons 35 and 48 set an ailment. The chance is stored as given: 50
					// here and 100 for weapon 48.
					WeaponAilment = "Stun";
					WeaponAilmentChance = 50;
					EquippedBy = "October";
					EquipmentCost = 200;
					break;
					}

				case 36:
					{
					WeaponName = "Bull Whip";
					StrPower = StrPower + 40;
					DefPower = DefPower + 40;
					MDefPower = MDefPower + 80;
					Target = 1000;
					EquippedBy = "October";
					EquipmentCost = 2000;
					break;
					}

				case 37:
					{
					WeaponName = "Snake Whip";
					StrPower = StrPower + 50;
					DefPower = DefPower + 50;
					MDefPower = MDefPower + 100;
					HitsPower = HitsPower + 1;
					EquippedBy = "October";
					EquipmentCost = 4000;
					break;
					}

				case 38:
					{
					WeaponName = "Vampire Whip";
					StrPower = StrPower + 70;
					DefPower = DefPower + 70;
					MDefPower = MDefPower + 140;
					DarkBoostEq = DarkBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 6500;
					break;
					}

				case 39:
					{
					WeaponName = "Giant Whip";
					StrPower = StrPower + 90;
					DefPower = DefPower + 90;
					MDefPower = MDefPower + 180;
					// Target 10 appears only on this weapon; the others use 100 or 1000.
					Target = 10;
					EquippedBy = "October";
					EquipmentCost = 12500;
					break;
					}

				case 40: // start Paws
					{
					WeaponName = "Gunclaw";
					StrPower = StrPower + 40;
					AgiPower = AgiPower + 40;
					HitsPower = HitsPower + 1;
					EquippedBy = "Paws";
					EquipmentCost = 600;
					break;
					}

				case 41:
					{
					WeaponName = "Shotclaw";
					StrPower = StrPower + 90;
					Target = 1000;
					EquippedBy = "Paws";
					EquipmentCost = 4000;
					break;
					}

				case 42:
					{
					WeaponName = "Blaster Claw";
					StrPower = StrPower + 110;
					AgiPower = AgiPower + 110;
					AttackType = 2;
					EquippedBy = "Paws";
					EquipmentCost = 7500;
					break;
					}

				case 43:
					{
					WeaponName = "Rocket Claw";
					StrPower = StrPower + 130;
					AgiPower = AgiPower + 70;
					HitsPower = HitsPower + 2;
					Target = 100;
					EquippedBy = "Paws";
					EquipmentCost = 20000;
					break;
					}

				case 44:
					{
					WeaponName = "Anti-Mat Claw";
					StrPower = StrPower + 200;
					MagPower = MagPower + 50;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 50;
					MDefPower = MDefPower + 50;
					HitsPower = HitsPower + 1;
					AttackType = 2;
					EquippedBy = "Paws";
					EquipmentCost = 40000;
					break;
					}

				case 45: // start Dacre
					{
					WeaponName = "Staff";
					StrPower = StrPower + 70;
					MagPower = MagPower + 140;
					EquippedBy = "Dacre";
					EquipmentCost = 500;
					break;
					}

				case 46:
					{
					WeaponName = "Wisdom Staff";
					StrPower = StrPower + 90;
					MagPower = MagPower + 180;
					EquippedBy = "Dacre";
					EquipmentCost = 5000;
					break;
					}

				case 47:
					{
					WeaponName = "Holy Staff";
					StrPower = StrPower + 110;
					MagPower = MagPower + 300;
					MDefPower = MDefPower + 100;
					LightBoostEq = LightBoostEq + 0.5;
					EquippedBy = "Dacre";
					EquipmentCost = 17500;
					break;
					}

				case 48:
					{
					WeaponName = "Insanity Staff";
					StrPower = StrPower + 200;
					MagPower = MagPower + 250;
					WeaponAilment = "Insanity";
					WeaponAilmentChance = 100;
					EquippedBy = "Dacre";
					EquipmentCost = 20000;
					break;
					}

				case 49: // start Molly
					{
					WeaponName = "Claws";
					StrPower = StrPower + 50;
					EquipmentCost = 3;
					EquippedBy = "Molly";
					EquipmentCost = 50;
					break;
					}

				case 50: // start SARA
					{
					WeaponName = "Caduceus";
					StrPower = StrPower + 50;
					MPPower = MPPower + 50;
					MagPower = MagPower + 90;
					MDefPower = MDefPower + 90;
					EquippedBy = "SARA";
					EquipmentCost = 10;
					break;
					}

				case 51: // start DEM
					{
					WeaponName = "Excalibur";
					StrPower = StrPower + 150;
					MagPower = MagPower + 25;
					AgiPower = AgiPower + 25;
					DefPower = DefPower + 100;
					MDefPower = MDefPower + 50;
					EquippedBy = "DEM";
					EquipmentCost = 10;
					break;
					}
					
				case 52:
				

					WeaponName = "Sharpe";
					// The only weapon bonus that depends on level: 8 Str per LV, so LV 10 adds 80.
					StrPower = (int)(StrPower + (8 * LV));
					EquippedBy = "Umi";
					EquipmentCost = 10;
					break;
				
				
				case 53:
				
					WeaponName = "Club";
					StrPower = StrPower + 30;
					MagPower = MagPower + 10;
					EquippedBy = "Elona";
					EquipmentCost = 30;
					break;
				
				case 54:
				
					WeaponName = "Cudgel";
					StrPower = StrPower + 70;
					MagPower = MagPower + 20;
					EquippedBy = "Elona";
					EquipmentCost = 140;
					break;
					
				case 55:
					
					WeaponName = "Magic Club";
					StrPower = StrPower + 120;
					MagPower = MagPower + 40;
					EquippedBy = "Elona";
					EquipmentCost = 1700;
					break;
				
				case 56:
					
					WeaponName = "Mighty Club";
					StrPower = StrPower + 180;
					MagPower = MagPower + 70;
					EquippedBy = "Elona";
					EquipmentCost = 5400;
					break;
				
				case 57:
				
					WeaponName = "Brain Basher";
					StrPower = StrPower + 230;
					MagPower = MagPower + 100;
					EquippedBy = "Elona";
					EquipmentCost = 10000;
					break;
					
				case 58:
				
					WeaponName = "Cat Claw";
					StrPower = StrPower + 100;
					AgiPower = AgiPower + 15;
					DefPower = DefPower + 15;
					EquippedBy = "Molly";
					EquipmentCost = 800;
					break;
				
				case 59:
					
					WeaponName = "Wolf Claw";
					StrPower = StrPower + 150;
					AgiPower = AgiPower + 30;
					DefPower = DefPower + 30;
					EquippedBy = "Molly";
					EquipmentCost = 5200;
					break;
				
				case 60:
					
					WeaponName = "Bear Claw";
					StrPower = StrPower + 200;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 50;
					EquippedBy = "Molly";
					EquipmentCost = 7800;
					break;
				
				case 61:
				
					WeaponName = "Zompire Claw";
					StrPower = StrPower + 250;
					AgiPower = AgiPower + 75;
					DefPower = DefPower + 75;
					EquippedBy = "Molly";
					EquipmentCost = 12500;
					break;
				
				
			} // switch (WeaponNumber)
			
			
			// Armor runs second. For any matched armor, EquippedBy and EquipmentCost end up
			// describing the armor, and armor 47 sees the MagPower and AgiPower the weapon already
			// added.
			switch (ArmorNumber)
			{
				case 1: // start Cthulhu
					{
					ArmorName = "Tunic";
					DefPower = DefPower + 10;
					EquippedBy = "Cthulhu";
					EquipmentCost = 50;
					break;
					}

				case 2:
					{
					ArmorName = "Fleece Tunic";
					DefPower = DefPower + 30;
					MDefPower = MDefPower + 10;
					EquipmentCost = 100;
					EquippedBy = "Cthulhu";
					EquipmentCost = 120;
					break;
					}

				case 3:
					{
					ArmorName = "Warrior Tunic";
					DefPower = DefPower + 50;
					MDefPower = MDefPower + 20;
					EquippedBy = "Cthulhu";
					EquipmentCost = 500;
					break;
					}

				case 4:
					{
					ArmorName = "Zombie Tunic";
					DefPower = DefPower + 150;
					// Assigns instead of adding, which discards any MDef bonus the weapon gave.
					// TrueMDef then clamps the result to 0. Example: Will 100 gives
					// 100-9999=-9899, which stays negative through the level scaling and ends as 0
					// while the multiplier is positive.
					MDefPower = -9999;
					EquippedBy = "Cthulhu";
					EquipmentCost = 200;
					break;
					}

				case 5:
					{
					ArmorName = "Hero Tunic";
					DefPower = DefPower + 80;
					MDefPower = MDefPower + 40;
					EquippedBy = "Cthulhu";
					EquipmentCost = 1100;
					break;
					}

				case 6:
					{
					ArmorName = "Astral Tunic";
					DefPower = DefPower + 50;
					MDefPower = MDefPower + 50;
					AgiPower = AgiPower + 50;
					EquippedBy = "Cthulhu";
					EquipmentCost = 1750;
					break;
					}

				case 7:
					{
					ArmorName = "Alien Tunic";
					DefPower = DefPower + 100;
					MDefPower = MDefPower + 60;
					StrPower = StrPower + 30;
					MagPower = MagPower + 30;
					EquippedBy = "Cthulhu";
					EquipmentCost = 2500;
					break;
					}

				case 8:
					{
					ArmorName = "Fancy Tunic";
					DefPower = DefPower + 130;
					MDefPower = MDefPower + 80;
					EquippedBy = "Cthulhu";
					EquipmentCost = 5500;
					break;
					}

				case 9:
					{
					ArmorName = "Power Tunic";
					StrPower = StrPower + 50;
					DefPower = DefPower + 160;
					MDefPower = MDefPower + 100;
					EquippedBy = "Cthulhu";
					EquipmentCost = 8000;
					break;
					}

				case 10:
					{
					ArmorName = "Cthulhu's Tunic";
					StrPower = StrPower + 50;
					MagPower = MagPower + 50;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 200;
					MDefPower = MDefPower + 150;
					EquippedBy = "Cthulhu";
					EquipmentCost = 20000;
					break;
					}

				case 11: // start Umi
					{
					ArmorName = "Dress";
					DefPower = DefPower + 10;
					MDefPower = MDefPower + 10;
					EquippedBy = "Umi";
					EquipmentCost = 100;
					break;
					}

				case 12:
					{
					ArmorName = "Cute Dress";
					AgiPower = AgiPower + 10;
					DefPower = DefPower + 20;
					MDefPower = MDefPower + 20;
					EquippedBy = "Umi";
					EquipmentCost = 300;
					break;
					}

				case 13:
					{
					ArmorName = "Alchemist Dress";
					DefPower = DefPower + 10;
					MDefPower = MDefPower + 10;
					PoisBoostEq = PoisBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 450;
					break;
					}

				case 14:
					{
					ArmorName = "Lovely Dress";
					AgiPower = AgiPower + 20;
					DefPower = DefPower + 40;
					MDefPower = MDefPower + 40;
					EquippedBy = "Umi";
					EquipmentCost = 700;
					break;
					}

				case 15:
					{
					ArmorName = "Mage Dress";
					MagPower = MagPower + 20;
					AgiPower = AgiPower + 30;
					DefPower = DefPower + 60;
					MDefPower = MDefPower + 60;
					EquippedBy = "Umi";
					EquipmentCost = 3000;
					break;
					}

				case 16:
					{
					ArmorName = "Stunning Dress";
					AgiPower = AgiPower + 40;
					DefPower = DefPower + 80;
					MDefPower = MDefPower + 80;
					EquippedBy = "Umi";
					EquipmentCost = 6500;
					break;
					}

				case 17:
					{
					ArmorName = "Swim Dress";
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 100;
					MDefPower = MDefPower + 100;
					AquaBoostEq = AquaBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 7500;
					break;
					}

				case 18:
					{
					ArmorName = "Hot Dress";
					StrPower = StrPower + 50;
					AgiPower = AgiPower + 50;
					DefPower = DefPower + 100;
					MDefPower = MDefPower + 100;
					EquippedBy = "Umi";
					EquipmentCost = 8500;
					break;
					}

				case 19:
					{
					ArmorName = "Radiant Dress";
					MagPower = MagPower + 80;
					AgiPower = AgiPower + 60;
					DefPower = DefPower + 120;
					MDefPower = MDefPower + 120;
					MPPower = MPPower + 50;
					EquippedBy = "Umi";
					EquipmentCost = 22000;
					break;
					}

				case 20:
					{
					ArmorName = "Heroine Dress";
					StrPower = StrPower + 70;
					MagPower = MagPower + 70;
					AgiPower = AgiPower + 70;
					DefPower = DefPower + 140;
					MDefPower = MDefPower + 140;
					HealBoostEq = HealBoostEq + 0.5;
					EquippedBy = "Umi";
					EquipmentCost = 500000;
					break;
					}

				case 21: // start Sharpe
					{
					ArmorName = "Hilt";
					DefPower = DefPower + 60;
					EquippedBy = "Sharpe";
					EquipmentCost = 200;
					break;
					}

				case 22:
					{
					ArmorName = "Silver Hilt";
					DefPower = DefPower + 100;
					EquippedBy = "Sharpe";
					EquipmentCost = 1000;
					break;
					}

				case 23:
					{
					ArmorName = "Gold Hilt";
					DefPower = DefPower + 140;
					EquippedBy = "Sharpe";
					EquipmentCost = 4000;
					break;
					}

				case 24:
					{
					ArmorName = "Mystic Hilt";
					MagPower = MagPower + 50;
					DefPower = DefPower + 160;
					EquippedBy = "Sharpe";
					EquipmentCost = 6000;
					break;
					}

				case 25:
					{
					ArmorName = "Platinum Hilt";
					DefPower = DefPower + 170;
					EquippedBy = "Sharpe";
					EquipmentCost = 7500;
					break;
					}

				case 26:
					{
					ArmorName = "Gem Hilt";
					DefPower = DefPower + 200;
					MDefPower = MDefPower + 20;
					EquippedBy = "Sharpe";
					EquipmentCost = 8500;
					break;
					}

				case 27:
					{
					ArmorName = "Glass Hilt";
					AgiPower = AgiPower + 80;
					DefPower = DefPower + 180;
					EquippedBy = "Sharpe";
					EquipmentCost = 11000;
					break;
					}

				case 28:
					{
					ArmorName = "Energy Hilt";
					DefPower = DefPower + 220;
					MDefPower = MDefPower + 50;
					MPPower = MPPower + 50;
					EquippedBy = "Sharpe";
					EquipmentCost = 17500;
					break;
					}

				case 29:
					{
					ArmorName = "Master Hilt";
					StrPower = StrPower + 50;
					DefPower = DefPower + 250;
					MDefPower = MDefPower + 100;
					EquippedBy = "Sharpe";
					EquipmentCost = 30000;
					break;
					}

				case 30: // start October
					{
					ArmorName = "Mage Tome";
					MagPower = MagPower + 50;
					MDefPower = MDefPower + 25;
					MPPower = MPPower + 30;
					EquippedBy = "October";
					EquipmentCost = 360;
					break;
					}

				case 31:
					{
					ArmorName = "Flame Tome";
					MagPower = MagPower + 80;
					MDefPower = MDefPower + 40;
					FireBoostEq = FireBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 1100;
					break;
					}

				case 32:
					{
					ArmorName = "Toxic Tome";
					MagPower = MagPower + 80;
					MDefPower = MDefPower + 40;
					PoisBoostEq = PoisBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 2500;
					break;
					}

				case 33:
					{
					ArmorName = "Zap Tome";
					MagPower = MagPower + 120;
					MDefPower = MDefPower + 60;
					ElecBoostEq = ElecBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 4000;
					break;
					}

				case 34:
					{
					ArmorName = "Liquid Tome";
					MagPower = MagPower + 150;
					MDefPower = MDefPower + 75;
					AquaBoostEq = AquaBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 5000;
					break;
					}

				case 35:
					{
					ArmorName = "Windy Tome";
					MagPower = MagPower + 175;
					MDefPower = MDefPower + 90;
					WindBoostEq = WindBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 7250;
					break;
					}

				case 36:
					{
					ArmorName = "Volcanic Tome";
					MagPower = MagPower + 200;
					MDefPower = MDefPower + 100;
					FireBoostEq = FireBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 12000;
					break;
					}

				case 37:
					{
					ArmorName = "Plague Tome";
					MagPower = MagPower + 240;
					MDefPower = MDefPower + 120;
					PoisBoostEq = PoisBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 18000;
					break;
					}

				case 38:
					{
					ArmorName = "Black Tome";
					MagPower = MagPower + 300;
					MDefPower = MDefPower + 150;
					DarkBoostEq = DarkBoostEq + 0.5;
					EquippedBy = "October";
					EquipmentCost = 24000;
					break;
					}

				case 39: // start Paws
					{
					// Gives no Power bonus. Instead, TrueDef and TrueMDef multiply the base plus
					// bonuses by 1.5 whenever ArmorNumber is 39.
					ArmorName = "Force Field";
					EquippedBy = "Paws";
					EquipmentCost = 10;
					break;
					}

				case 40: // start Dacre
					{
					ArmorName = "Robe";
					DefPower = DefPower + 70;
					MDefPower = MDefPower + 140;
					// IsCthulhusAngels switches only the owner label of the robes; the bonuses are
					// identical either way.
					if (!IsCthulhusAngels)
					{EquippedBy = "Dacre";}
					else{EquippedBy = "Elona";}
					EquipmentCost = 750;
					break;
					}

				case 41:
					{
					ArmorName = "Rainbow Robe";
					DefPower = DefPower + 90;
					MDefPower = MDefPower + 180;
					if (!IsCthulhusAngels)
					{EquippedBy = "Dacre";}
					else{EquippedBy = "Elona";}
					EquipmentCost = 4500;
					break;
					}

				case 42:
					{
					ArmorName = "Elder Robe";
					DefPower = DefPower + 100;
					MDefPower = MDefPower + 210;
					MagPower = MagPower + 25;
					if (!IsCthulhusAngels)
					{EquippedBy = "Dacre";}
					else{EquippedBy = "Elona";}
					EquipmentCost = 10000;
					break;
					}

				case 43:
					{
					ArmorName = "Cultist Robe";
					DefPower = DefPower + 150;
					MDefPower = MDefPower + 200;
					if (!IsCthulhusAngels)
					{EquippedBy = "Dacre";}
					else{EquippedBy = "Elona";}
					EquipmentCost = 12500;
					break;
					}

				case 44: // start Molly
					{
					ArmorName = "Clothing";
					DefPower = DefPower + 10;
					EquippedBy = "Molly";
					EquipmentCost = 10;
					break;
					}

				case 45: // start SARA
					{
					ArmorName = "Magic Ring";
					MagPower = MagPower + 50;
					DefPower = DefPower + 50;
					MPPower = MPPower + 50;
					EquippedBy = "SARA";
					EquipmentCost = 10;
					break;
					}

				case 46: // start DEM
					{
					ArmorName = "Aegis";
					StrPower = StrPower + 30;
					MagPower = MagPower + 30;
					DefPower = DefPower + 70;
					MDefPower = MDefPower + 40;
					EquippedBy = "DEM";
					EquipmentCost = 10;
					break;
					}
					
				case 47:
				
					ArmorName = "Cell Phone";
					EquippedBy = "Molly";
					// Adds half of base Mag plus the Mag bonus gathered so far, using integer
					// division; Agi is handled the same way. Example: Agi 150 with a Cat Claw's 15
					// gives (150+15)/2=82, so AgiPower ends at 97.
					MagPower = MagPower + (Mag + MagPower)/2;
					AgiPower = AgiPower + (Agi + AgiPower)/2;
					EquipmentCost = 400;
					break;
			} // switch (armornumber)

		}
		
		/// <summary>
		/// Rebuilds a character from scratch for the given name and level. Reset runs first, so
		/// earlier stats, effects, skills and equipment numbers are wiped before the name branches
		/// write theirs. A name with no branch ends with zero stats, zero HP and empty skill lists.
		/// </summary>
		public void InitiateChar(string theName, int theLV)
		{
			Reset();
			name = theName;
			LV = theLV;
			
			// Element multipliers start at 1.0 because the True*Boost getters add the equipment
			// and Kaja parts onto this base.
			FireBoost = 1.0;
			AquaBoost = 1.0;
			ElecBoost = 1.0;
			EarthBoost = 1.0;
			LightBoost = 1.0;
			DarkBoost = 1.0;
			PoisBoost = 1.0;
			HealBoost = 1.0;
			WindBoost = 1.0;
			UndeadBoost = 1.0;
			InsaneBoost = 1.0;
			
			tauntlevel = 4;
			
			if (theName == "Cthulhu")
			{
				
				MaxHP = 40;
				MaxMP = 25;
				
				Str = 100;
				Mag = 100;
				Agi = 100;
				Vit = 100;
				Will = 100;
				
				XP = 38;
				Nextlevel = 2;

				TechEffect[0] = 1023;
				TechEffect[1] = 1038;

				TechName[0] = "Insane Strike";
				TechName[1] = "Deathblow";

			}
			
			if (theName == "Umi")
			{

				// Umi has two fixed starting sets. Level 10 gets stronger physical stats and
				// Plague; any other level gets Heal, Flood and Siren's Call.
				if (LV == 10)
				{
					MaxHP = 35;
					MaxMP = 30;
					
					Str = 180;
					Mag = 60;
					Agi = 160;
					Vit = 120;
					Will = 80;

					
					Nextlevel = 500;

					XP = 38;

					TechName[0] = "Insane Strike";
					TechEffect[0] = 1023;
					TechName[1] = "Multi-Strike";
					TechEffect[1] = 1015;					
					TechName[2] = "Deathblow";
					TechEffect[2] = 1038;	

					SpellName[0] = "Plague";
					SpellEffect[0] = 2047;	
				}
				else
				{
					MaxHP = 35;
					MaxMP = 30;
					
					Str = 80;
					Mag = 80;
					Agi = 110;
					Vit = 80;
					Will = 110;
					
					XP = 38;

					Nextlevel = 2;

					SpellEffect[0] = 2058;
					SpellName[0] = "Heal";
					
					SpellEffect[1] = 2024;
					SpellName[1] = "Flood";
					
					TechEffect[0] = 2063;
					TechName[0] = "Siren's Call";

				}

			}
			
			if (theName == "Sharpe")
			{
				MaxHP = 50;
				MaxMP = 15;

			    Str = 190;
				Mag = 110;
				Agi = 170;
				Vit = 160;
				Will = 110;
				
				
				XP = 38;

				Nextlevel = 2;

				TechEffect[0] = 1015;
				TechName[0] = "Multi-Strike";
				
				TechEffect[1] = 1038;
				TechName[1] = "Deathblow";

				SpellEffect[0] = 2027;
				SpellName[0] = "Tempest";
				
			}
			
			if (theName == "October")
			{
				// October at level 1 gets a smaller set with only Fireball. Any other level gets
				// Dark Blast and Quake as well, plus different base values.
				if (theLV == 1)
				{
					MaxHP = 40;
					MaxMP = 60;
					
					Str = 80;
					Mag = 120;
					Agi = 100;
					Vit = 110;
					Will = 180;
					
					Nextlevel = 2;
				}
				else
				{
					MaxHP = 30;
					MaxMP = 45;
					
					
					Str = 70;
					Mag = 200;
					Agi = 120;
					Vit = 110;
					Will = 200;

					XP = 38;
					Nextlevel = 200;
				}
				
				SpellEffect[0] = 2002;
				SpellName[0] = "Fireball";
				
				if (theLV != 1)
				{
					
					SpellEffect[1] = 2017;
					SpellName[1] = "Dark Blast";
					
					SpellEffect[2] = 2044;
					SpellName[2] = "Quake";
				}
				
			}
			
			if (theName == "Paws")
			{

				MaxHP = 40;
				MaxMP = 30;
				
				Str = 220;
				Mag = 180;
				Agi = 250;
				Vit = 200;
				Will = 180;
				
				XP = 38;
				Nextlevel = 500;

				SpellEffect[0] = 2058;
				SpellName[0] = "Heal";
				
				SpellEffect[1] = 2034;
				SpellName[1] = "Freeze";

				TechEffect[0] = 2097;
				TechName[0] = "Meow";

				TechEffect[1] = 1040;
				TechName[1] = "Quick Draw";
				
				SpellEffect[2] = 2039;
				SpellName[2] = "Snowstorm";

			}
			
			if (theName == "Dacre")
			{
				MaxHP = 15;
				MaxMP = 20;
				
				Str = 160;
				Mag = 300;
				Agi = 180;
				Vit = 220;
				Will = 300;
				
				XP = 38;
				Nextlevel = 1000;
				
				SpellEffect[0] = 2058;
				SpellName[0] = "Heal";
				
				SpellEffect[1] = 2059;
				SpellName[1] = "Heal All";
				
				SpellEffect[2] = 2062;
				SpellName[2] = "Regen All";

				SpellEffect[3] = 2077;
				SpellName[3] = "Blind";
				
				SpellEffect[4] = 2081;
				SpellName[4] = "Seal";
				
				SpellEffect[5] = 2060;
				SpellName[5] = "Full Heal";

				
				// Direct write into slot 0. Reset has just emptied Passive, so no earlier passive
				// is overwritten.
				Passive[0] = 5015; 
			}
			
			if (theName == "Ember")
			{

				MaxHP = 60;
				MaxMP = 10;
				
				Str = 600;
				Mag = 350;
				Agi = 250;
				Vit = 600;
				Will = 300;
				
				XP = 38;
				Nextlevel = 2000;
				
				TechEffect[0] = 1043;
				TechName[0] = "Smash";
				
				TechEffect[1] = 2011;
				TechName[1] = "Flame Breath";


			}
			
			if (theName == "DEM")
			{
				
				MaxHP = 550;
				MaxMP = 250;
				
				Str = 600;
				Mag = 350;
				Agi = 250;
				Vit = 500;
				Will = 500;
				
				XP = 38;
				Nextlevel = 99999;
				
				TechEffect[0] = 1016;
				TechName[0] = "Multi-Strike";
				
				TechEffect[1] = 1063;
				TechName[1] = "Attack Stance";
				
				TechEffect[2] = 1039;
				TechName[2] = "Deathblow";
					
				TechEffect[3] = 1021;
				TechName[3] = "Sword Dance";
				
				TechEffect[4] = 1008;
				TechName[4] = "Holy Strike";
					

				SpellEffect[0] = 1064;
				SpellName[0] = "Teamwork";
				
				

				Passive[0] = 6501; 
				
				// Reset set Hits to 1, so DEM starts with 2 base hits; SARA does the same below.
				Hits++;

				
				// The equipment numbers are set, but EquipmentEffect is not called here. Their
				// Power bonuses are therefore still zero when HP and MP are filled at the end.
				WeaponNumber = 51;
				WeaponName = "Excalibur";
				ArmorNumber = 46;
				ArmorName = "Aegis";
				

			}
			
			if (theName == "SARA")
			{

				MaxHP = 500;
				MaxMP = 900;
				
				Str = 400;
				Mag = 600;
				Agi = 400;
				Vit = 400;
				Will = 600;

				XP = 38;
				Nextlevel = 99999;
				
				TechEffect[0] = 1065;
				TechName[0] = "Boo";

				SpellEffect[0] = 2058;
				SpellName[0] = "Heal";
				
				SpellEffect[1] = 2037;
				SpellName[1] = "Freeze";
				
				SpellEffect[2] = 2043;
				SpellName[2] = "Snowstorm";

				SpellEffect[3] = 2038;
				SpellName[3] = "Sub-Zero";
				
				SpellEffect[4] = 2056;
				SpellName[4] = "Escape";
				
				SpellEffect[5] = 2033;
				SpellName[5] = "Holy";

				Passive[0] = 6501; 
				// SARA gets passive 5002 in slot 1, in addition to 6501, which DEM also has.
				Passive[1] = 5002;
				
				Hits++;
				
				WeaponNumber = 50;
				WeaponName = "Caduceus";
				ArmorNumber = 45;
				ArmorName = "Magic Ring";
				
			}
			
			if (theName == "Molly")
			{

				MaxHP = 50;
				MaxMP = 20;
				
				Str = 150;
				Mag = 130;
				Agi = 150;
				Vit = 200;
				Will = 150;
				
				XP = 1138;

				Nextlevel = 300;

				SpellName[0] = "Heal";
				SpellEffect[0] = 2058;
				
				SpellName[1] = "Bury";
				SpellEffect[1] = 2114;
				                 
				SpellName[2] = "Blood Drain";
				SpellEffect[2] = 2115;
				
				TechName[0] = "Moon Howl";
				TechEffect[0] = 1053;

			}

			if (theName == "Elona")
			{
	
				MaxHP = 45;
				MaxMP = 65;
				
				Str = 100;
				Mag = 160;
				Agi = 120;
				Vit = 150;
				Will = 120;
				
				XP = 38;
				Nextlevel = 15;
				
				SpellName[0] = "Heal";
				SpellEffect[0] = 2058;

				SpellName[1] = "Mawfish";
				SpellEffect[1] = 2098;
				
				TechName[0] = "Smash";
				TechEffect[0] = 1043;

			}
			
			// Growth per level is a fifth of the base max, floored. It is taken before the flat
			// per-name bonuses below, so those bonuses do not grow with level. Example: Cthulhu's
			// 40 HP and 25 MP give HPUp 8 and MPUp 5.
			HPUp = (int)Math.Floor((MaxHP * 0.2));
			MPUp = (int)Math.Floor((MaxMP * 0.2));
			
			// DEM and SARA get fixed growth values. Their max HP and MP are overwritten after the
			// level step regardless.
			if (name == "DEM")
			{
				HPUp = 20;
				MPUp = 10;
			}
			
			if (name == "SARA")
			{
				HPUp = 10;
				MPUp = 20;
			}
			
			if (name == "Sharpe")
			{
				// These flat bonuses come after HPUp and MPUp were computed, so they stay constant
				// across levels. Sharpe's +25 MP, for example, does not feed MPUp.
				MaxMP = MaxMP + 25;
			}
			
			if (name == "October")
			{
				if (theLV == 1)
				{
					MaxHP = MaxHP + 10;
				}
				else
				{
					MaxHP = MaxHP + 50;
					MaxMP = MaxMP + 50;
				}
				
			}
			
			if (name == "Paws")
			{
				
				MaxHP = MaxHP + 120;
				MaxMP = MaxMP + 80;
			}
			
			if (name == "Dacre")
			{
				
				MaxHP = MaxHP + 250;
				MaxMP = MaxMP + 250;
			}
			
			if (name == "Ember")
			{
				
				MaxHP = MaxHP + 100;
				MaxMP = MaxMP + 70;
			}

			// Adds growth for every level. Cthulhu at LV 5 gets 40+8*5=80 HP and 25+5*5=50 MP;
			// Paws at LV 10 gets 40+120+8*10=240 HP.
			MaxHP = (MaxHP + (HPUp * LV));
			MaxMP = (MaxMP + (MPUp * LV));
			
			// Pins DEM and SARA to fixed maxima, whatever LV was given.
			if (name == "DEM")
			{
				MaxHP = 550;
				MaxMP = 250;
			}
			
			if (name == "SARA")
			{
				MaxHP = 500;
				MaxMP = 900;
			}
			
			
			// Fills HP and MP to the maxima. Reset zeroed HPPower and MPPower, so these equal
			// MaxHP and MaxMP. Equipment applied later raises TrueMaxMP without raising MP: SARA
			// starts at 900 MP, but Caduceus and Magic Ring lift the cap to 1000.
			HP = TrueMaxHP();
			MP = TrueMaxMP();

		} // void InitiateChar

		public int TrueMaxMP()
		{
			int true_max_mp = 0;
			// Max MP including equipment. GainMP and InitiateChar use it as the cap.
			true_max_mp = (MaxMP + MPPower);
			return true_max_mp;
		}
		
		public int TrueMaxHP()
		{
			int true_max_hp = 0;
			true_max_hp = (MaxHP + HPPower);
			return true_max_hp;
		}

		/// <summary>
		/// Computes strength in three steps. First, base plus equipment times StrKaja, floored.
		/// Second, scaling by (5+LV)/50. Third, a multiplier of 1.0 plus each effect's bonus,
		/// floored. Example: Str 100, StrPower 20, StrKaja 1.0 and LV 5 give 120, then 24, and with
		/// code 1063 floor(24*1.75)=42.
		/// </summary>
		public int TrueStrength()
		{
			// equipment + level + individual effects
			var str_number = new int();
			var effect_boost = 1.0;

			str_number = (Str + StrPower);
			str_number = (int)Math.Floor(str_number * StrKaja); // kaja spells
			// Multiplication happens before the integer division, so the fraction is not truncated
			// to 0 first. 120*10/50 gives 24, whereas 10/50 alone would be 0.
			str_number = (int)(str_number * (5 + LV) / 50); // (5 + LV) / 50 is a fraction

			if (HasIndividualEffect(5025))
			{
				// Bonuses add into one multiplier instead of compounding, so two +0.5 effects give
				// 2.0, not 2.25. The float literals are widened to double when added.
				effect_boost = effect_boost + 0.20000001f;
			}
			
			if (HasIndividualEffect(4025))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(4023))
			{
				effect_boost = effect_boost + 0.20000001f;
			}
			
			if (HasIndividualEffect(1064))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(1063))
			{
				effect_boost = effect_boost + 0.75f;
			}
			
			if (HasIndividualEffect(1061))
			{
				effect_boost = effect_boost + 0.4f;
			}
			
			if (HasIndividualEffect(1053))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(1047))
			{
				effect_boost = effect_boost + 0.75f;
			}
			
			// Either code gives the bonus once; having both does not add 1.0.
			if (HasIndividualEffect(1049) || HasIndividualEffect(1050))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2064))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2065))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2068))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2071)) 
			{
				// Code 2071 lowers strength by 0.5 while TrueMagic raises magic by 1.0 for it.
				// Code 1047 pairs the other way: +0.75 strength and -0.5 magic.
				effect_boost = effect_boost - 0.5f;
			}
			
			if (HasIndividualEffect(2075))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2076))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2085))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2091))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2092))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(2095))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(4005))
			{
				effect_boost = effect_boost + 0.35f;
			}
			
			// Codes 4008, 4010 and 4020 count only for the character named beside them.
			if (HasIndividualEffect(4008) && name == "Umi")
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(4020) && name == "Paws")
			{
				effect_boost = effect_boost + 0.5f;
			}

			// Adds the InsanityBoost set by DetermineTheInsanityNumber, so 0.3 turns a 1.0
			// multiplier into 1.3.
			if (HasPassive(5007))
			{
				effect_boost = effect_boost + InsanityBoost;
			}
			
			// Floors after the multiplier: 24 with a 1.2 multiplier gives 28.8, which becomes 28.
			str_number = (int)Math.Floor(str_number * effect_boost);
			return str_number;
			
			
		} // int TrueStrength
		
		/// <summary>
		/// Spell stat. Base plus equipment is scaled by spellpower/50, multiplying before the
		/// integer division, then by MagKaja, then by the effect multiplier. Level plays no part
		/// here, unlike in TrueStrength. Example: Mag 200, MagPower 0, spellpower 25 and MagKaja
		/// 1.5 give 200*25/50=100, then 150.
		/// </summary>
		public int TrueMagic(int spellpower)
		{
			double effect_boost = 1.0;
			int true_mag = (Mag + MagPower);
		    
			true_mag = (int)(true_mag * spellpower / 50);
			// The cast truncates instead of calling Math.Floor. For positive values the two agree.
			true_mag = (int)(true_mag * MagKaja); // kaja spells
			
			if (HasIndividualEffect(4023))
			{
				effect_boost = effect_boost + 0.2f;
			}
			
			if (HasIndividualEffect(1064))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(1061))
			{
				effect_boost = effect_boost + 0.4f;
			}
			
			if (HasPassive(5008))
			{
				effect_boost = effect_boost + InsanityBoost;
			}
			
			if (HasIndividualEffect(1047))
			{
				effect_boost = effect_boost - 0.5f;
			}
			
			if (HasIndividualEffect(2064))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2065))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2071))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2086))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2093))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2094))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(2095))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(4005))
			{
				effect_boost = effect_boost + 0.35f;
			}
			
			if (HasIndividualEffect(4010) && name =="Paws")
			{
				effect_boost = effect_boost + 1.0f;
			}

			// Doubling Effect
			if (HasIndividualEffect(2055))
			{
				// Runs after every additive bonus, so it doubles their total: with code 2064 the
				// multiplier 2.0 becomes 4.0. Placed earlier, it would double only part of the
				// bonuses.
				effect_boost = effect_boost * 2;
			}

			true_mag = (int)Math.Floor((true_mag * effect_boost));
			return true_mag;
			
		} // int TrueMagic
		
		/// <summary>
		/// Agility has no level scaling. Base plus equipment times AgiKaja is floored, then
		/// multiplied by 1.0 plus the effect bonuses. Code 1040 adds 100 to the multiplier, so Agi
		/// 100 alone becomes 10100.
		/// </summary>
		public int TrueAgi()
		{
			int trueagi;
			double effect_boost = 1.0;
			
			trueagi = (Agi + AgiPower);
			trueagi = (int)Math.Floor((trueagi * AgiKaja)); // kaja spells

			if (HasIndividualEffect(4023))
			{
				effect_boost = effect_boost + 0.2f;
			}
			
			if (HasIndividualEffect(1064))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(1061))
			{
				effect_boost = effect_boost + 0.4f;
			}
			
			if (HasIndividualEffect(1053))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(1040))
			{
				effect_boost = effect_boost + 100.0f;
			}
			
			if (HasIndividualEffect(2064))
			{
				effect_boost = effect_boost + 1.0f;
			}

			if (HasIndividualEffect(2065))
			{
				effect_boost = effect_boost + 0.5f;
			}

			if (HasIndividualEffect(2066))
			{
				effect_boost = effect_boost + 0.5f;
			}

			if (HasIndividualEffect(2067))
			{
				effect_boost = effect_boost + 0.5f;
			}

			if (HasIndividualEffect(2089))
			{
				effect_boost = effect_boost + 1.0f;
			}

			if (HasIndividualEffect(2090))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2095))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(4005))
			{
				effect_boost = effect_boost + 0.35f;
			}
							
			if (HasPassive(5010))
			{
				effect_boost = effect_boost + InsanityBoost;
			}
							

			// Final value is floored. Code 2066 raises agility here and also adds a hit in
			// TrueHits.
			trueagi = (int)Math.Floor(trueagi * effect_boost);
			return trueagi;
		
		} // int TrueAgi

		/// <summary>
		/// Defense from Vit plus DefPower. Armor 39 multiplies by 1.5 with truncation, then
		/// (1+LV)/200 scales with integer division, then DefKaja, then the effect multiplier.
		/// Example: Vit 100, DefPower 60 and LV 9 give 160*10/200=8. Small totals can round to 0,
		/// since 150 at LV 0 gives 150/200=0.
		/// </summary>
		public int TrueDef()
		{

			double effect_boost = 1.0;
			int true_def = (Vit + DefPower);

			// Checks the armor number itself, not a Power field. The 1.5 factor therefore applies
			// whenever ArmorNumber is 39, even before EquipmentEffect runs.
			if (ArmorNumber == 39)
			{
				true_def = (int)(true_def * 1.5f);
			}
			
			true_def = true_def * (1 + LV) / 200;
			true_def = (int)(true_def * DefKaja); // kaja spells

			if (HasIndividualEffect(4023))
			{
				effect_boost = effect_boost + 0.2f;
			}
			
			if (HasIndividualEffect(1064))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(1063))
			{
				effect_boost = effect_boost - 0.25f;
			}
			
			if (HasIndividualEffect(1061))
			{
				effect_boost = effect_boost + 0.4f;
			}
			
			if (HasIndividualEffect(2049))
			{
				effect_boost = effect_boost - 0.5f;
			}
			
			if (HasIndividualEffect(2064))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2065))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(2086))
			{
				effect_boost = effect_boost - 0.5f;
			}
			if (HasIndividualEffect(2087))
			{
				effect_boost = effect_boost + 0.5f;
			}
			if (HasIndividualEffect(2088))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(2095))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(4005))
			{
				effect_boost = effect_boost + 0.35f;
			}
			
			if (HasIndividualEffect(4008) && name == "Umi")
			{
				effect_boost = effect_boost - 0.5f;
			}
			
			if (HasIndividualEffect(4013))
			{
				effect_boost = effect_boost + 0.75f;
			}
			
			if (HasPassive(5011))
			{
				effect_boost = effect_boost + InsanityBoost;
			}
			
			// Curse halves the whole summed multiplier after every other bonus, so 1.5 becomes
			// 0.75. TrueMDef does the same.
			if (Curse != 0)
			{
				effect_boost = effect_boost / 2.0f;
			}

			true_def = (int)Math.Floor((double)true_def * effect_boost);

			return true_def;
		
		} // int TrueDef

		/// <summary>
		/// Mirrors TrueDef but uses Will and MDefPower with a float multiplier. It checks a
		/// different set of codes, with 1049 and 2085 lowering it here, and has no insanity
		/// passive. It ends with a clamp to 0, which matters after armor 4 sets MDefPower to -9999.
		/// </summary>
		public int TrueMDef()
		{

			int truemdef;
			
			float effect_boost = 1.0f;

			truemdef = (Will + MDefPower);

			if (ArmorNumber == 39) {truemdef = (int)(truemdef * 1.5f);}

			truemdef = truemdef * (1 + LV) / 200;
			truemdef = (int)(truemdef * MDefKaja); // kaja spells

			if (HasIndividualEffect(4023))
			{
				effect_boost = effect_boost + 0.2f;
			}
			
			if (HasIndividualEffect(1064))
			{
				effect_boost = effect_boost + 0.25f;
			}
			
			if (HasIndividualEffect(1063))
			{
				effect_boost = effect_boost - 0.25f;
			}
			
			if (HasIndividualEffect(1061))
			{
				effect_boost = effect_boost + 0.4f;
			}
			
			if (HasIndividualEffect(2064))
			{
				effect_boost = effect_boost + 1.0f;
			}
			
			if (HasIndividualEffect(2065))
			{
				effect_boost = effect_boost + 0.5f;
			}
			
			if (HasIndividualEffect(1049))
			{
				effect_boost = effect_boost - 0.5f;
			}
			
			if (HasIndividualEffect(2085))
			{
				effect_boost = effect_boost - 0.5f;
			}
			if (HasIndividualEffect(2087))
			{
				effect_boost = effect_boost + 0.5f;
			}
			if (HasIndividualEffect(2088))
			{
				effect_boost = effect_boost + 0.25f;
			}
			if (HasIndividualEffect(2095))
			{
				effect_boost = effect_boost + 0.25f;
			}
			if (HasIndividualEffect(4005))
			{
				effect_boost = effect_boost + 0.35f;
			}
			
			if (HasIndividualEffect(4008) && name == "Umi")
			{
				effect_boost = effect_boost - 0.5f;
			}
			if (HasIndividualEffect(4013))
			{
				effect_boost = effect_boost + 0.75f;
			}

			if (Curse != 0) {effect_boost = effect_boost / 2.0f;}

			// The float multiplier is widened for Math.Floor; a result that ends negative is
			// raised to 0 on the next line.
			truemdef = (int)Math.Floor(truemdef * effect_boost);

			if (truemdef < 0) {truemdef = 0;}
			
			return truemdef;
		
		} // int TrueMDef

		/// <summary>
		/// Clamps at 0 instead of going negative: with HP 10, a loss of 15 leaves 0, and a loss of
		/// 10 also leaves 0.
		/// </summary>
		public void LoseHP(int loss)
		{
			if (loss > HP)
			{
				HP = 0; // no negative HP
			}
			else
			{
				HP = HP - loss;
			}
		}

		/// <summary>
		/// Caps at TrueMaxHP, which includes HPPower, so a heal cannot exceed the equipped maximum.
		/// HP 70 with a max of 80 and a gain of 30 gives 80.
		/// </summary>
		public void GainHP(int gain)
		{
			HP = (HP + gain);
			if (HP > TrueMaxHP()) HP = TrueMaxHP();
		}
		
		public void GainMP(int gain)
		{
			MP = (MP + gain);
			if (MP > TrueMaxMP()) MP = TrueMaxMP();
		}

		/// <summary>
		/// Same clamp as LoseHP, applied to MP: MP 5 with a loss of 8 leaves 0.
		/// </summary>
		public void LoseMP(int loss)
		{
			if (loss > MP)
			{
				MP = 0; // no negative MP
			}
			else
			{
				MP = MP - loss;
			}
		}

		/// <summary>
		/// Returns the object to the constructor's blank state and also clears UniteTeamMate.
		/// Fields it does not assign keep their values: Curse, XP, tauntlevel, HitsKaja,
		/// PassiveNames, the element boosts with their Eq and Kaja parts, EquippedBy, EquipmentCost
		/// and IsInParty. InitiateChar reassigns the base element boosts and tauntlevel afterwards.
		/// </summary>
		public void Reset()
		{
			WeaponNumber = 0;
			WeaponName = "";
			ArmorName = "";
			ArmorNumber = 0;
			InsanityBoost = 0;
			
			MPRegenerate = 0;

			// Name and level are blanked here, so InitiateChar sets them after calling Reset.
			name = "";
			LV = 0;
			Str = 0;
			Mag = 0;
			Agi = 0;
			Vit = 0;
			
			HP = 0;
			MaxHP = 0;
			MaxMP = 0;
			MP = 0;
			
			Def = 0;
			MDef = 0;
			
			StrKaja = 1.0;
			MagKaja = 1.0;
			AgiKaja = 1.0;
			DefKaja = 1.0;
			MDefKaja = 1.0;
			
			StrPower = 0;
			MagPower = 0;
			AgiPower = 0;
			DefPower = 0;
			MDefPower = 0;
			HPPower = 0;
			MPPower = 0;
			
			EarthRes = 1.0;
			FireRes = 1.0;
			WaterRes = 1.0;
			ElecRes = 1.0;
			DarkRes = 1.0;
			LightRes = 1.0;
			
			Moved = 0;
			Defend = 0;
			Poison = 0;
			Charm = 0;
			Stun = 0;
			Blind = 0;
			Sleep = 0;
			Seal = 0;
			
			Hits = 1;
			HitsPower = 0;
			Target = 1;
			
			Regenerate = 0;
			
			Nextlevel = 50000;
			
			Will = 0;
			
			AttackType = 0;

			// Clears the Personal Effect Array
			for (int i = 0; i < 50; i++)
			{
				PersonalEffect[i] = 0; // No Effects
			}

			// Clears all the Tech/Spesll/Unite Arrays
			for (int i = 0; i < 50; i++)
			{
				TechEffect[i] = 0; // No Effects
				SpellEffect[i] = 0; // No Effects
				UniteEffect[i] = 0; // No Effects
				
				Passive[i] = 0;
				TechName[i] = "";
				SpellName[i] = "";
				UniteName[i] = "";
				
				UniteTeamMate[i] = 0;
			}
		}


	}

}
