using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    partial class TextBox
    {

        // The main textbox dialogue section.
        public void Dialogue(int page)
        {
            switch (page)
            {
                case 0:
                    {
                        Change("","You hear the sound of rushing water.","The water level has risen.");
                        break;
                    }
                case 1:
                    {
                        Change("", "You hear the sound of rushing water.", "The water has been drained.");
                        break;
                    }
                case 2:
                    {
                        Change("", "A laser barrier has been deactivated.");
                        break;
                    }
                case 3:
                    {
                        Change("", "A laser barrier has been activated.");
                        break;
                    }
                case 4:
                    {
                        Change("", "You have not visited any towns yet.");
                        break;
                    }
                case 5:
                    {
                        Change("", "You activated the switch.", "The gate blocking your path disappears.");
                        break;
                    }
                case 6:
                    {
                        Change("", "For countless ages, that unthinkable being known as Cthulhu has lain dormant in his underwater city of R'lyeh. Cthulhu - a being so terrible that his mere presence is enough to drive mere mortals insane.");
                        break;
                    }
                case 7:
                    {
                        Change("", "Cthulhu sleeps while the world above goes on, oblivious to his presence.");
                        break;
                    }
                case 8:
                    {
                        Change("", "Until tonight...");
                        break;
                    }
                case 9:
                    {
                        Change("", "Awaken, great Cthulhu!");
                        break;
                    }
                case 10:
                    {
                        Change("", "As Cthulhu emerged from the bay, the world seemed doomed indeed. ");
                        break;
                    }
                case 11:
                    {
                        Change("", "But wait! What's that!?");
                        break;
                    }
                case 12:
                    {
                        Change("", "A brave and mysterious stranger has appeared from high atop yonder cliff!");
                        break;
                    }
                case 13:
                    {
                        Change("", "Using a strange holy power, the mysterious stranger has sealed away Cthulhu's horrible power!");
                        break;
                    }
                case 14:
                    {
                        Change("", "His power drained, Cthulhu washes up on the neighboring shore, defeated and dejected.");
                        break;
                    }
                case 15:
                    {
                        Change("Cthulhu Angry", "Gaaah! After waiting all this time, to have victory snatched from my grasp by a mere mysterious man is highly frustrating! I must get my powers back! But how?");
                        break;
                    }
                case 16:
                    {
                        Change("", "Luckily for the world, Cthulhu didn't know the one and only way to break the curse and regain his powers. In order to break the curse and regain his powers, he would have to do the unthinkable.");
                        break;
                    }
                case 17:
                    {
                        Change("", "He would have to become a true hero. Only by becoming a true hero would his powers return to him.");
                        break;
                    }
                case 18:
                    {
                        Change("Cthulhu Laugh", "Mwahahaha! Foolish narrator! While you were busy explaining the situation to the player, I was eavesdropping! Now, I too know the way to regain my power!");
                        break;
                    }
                case 19:
                    {
                        Change("", "Whoops.");
                        break;
                    }
                case 20:
                    {
                        Change("Cthulhu", "I, Cthulhu, do hereby vow to devote my life to becoming a true hero. But only so that I can regain my powers, summon R'lyeh to the surface, and destroy the world, of course.");
                        break;
                    }
                case 21:
                    {
                        Change("", "And thus, a most unlikely hero was born.");
                        break;
                    }
                case 22:
                    {
                        Change("Blacksmith", "Welcome to my shop, oh horrifying one!");
                        break;
                    }
                case 23:
                    {
                        Change("", "How may I help you?");
                        break;
                    }
                case 24:
                    {
                        Change("Cthulhu Angry", "The great Cthulhu needs no assistance! However, for the benefit of the lowly player who dares control me, I will allow you to continue with your feeble tips.");
                        break;
                    }
                case 25:
                    {
                        Change("", "Hold " + custombuttons[0] + " while moving to run really fast.");
                        break;
                    }
                case 26:
                    {
                        Change("Cthulhu Laugh", "Mwahahaha! Foolish game developer! By giving me the ability to run, I'll finish this silly game in half the time! I'll be able to sell it back to the game store before the trade-in value drops!");
                        break;
                    }
                case 27:
                    {
                        Change("", "Yeah, that's not going to happen.");
                        break;
                    }
                case 28:
                    {
                        Change("", "Press " + custombuttons[0] + " to bring up your menu. From here, you can chat with members of your party, check out your stats, start a fight, change your equipment, save your game, or teleport back to cities you've visited.");
                        break;
                    }
                case 29:
                    {
                        Change("Cthulhu Surprise", "I can save at any time? What is this, a first person shooter?");
                        break;
                    }
                case 30:
                    {
                        Change("", "Stepping into a pillar of light will restore your MP and gives you the option to change your party (if you have more than 4 characters).");
                        break;
                    }
                case 31:
                    {
                        Change("Cthulhu Happy", "A large cast of playable characters? Nice!");
                        break;
                    }
                case 32:
                    {
                        Change("", "On the World Map, you can press X to fly if you have a dragon in your party.");
                        break;
                    }
                case 33:
                    {
                        Change("Cthulhu Angry", "Bah! Who needs world maps? I'd rather jump about linear corridors any day!");
                        break;
                    }
                case 34:
                    {
                        Change("", "Use abilities like Insanity Slash in combat to make your enemies insane! Insane enemies take more damage from attacks, but watch out! A few enemies become more dangerous when insane!");
                        break;
                    }
                case 35:
                    {
                        Change("Cthulhu", "There will be no watching out! I shall bestow the gift of insanity upon all!");
                        break;
                    }
                case 36:
                    {
                        Change("", "Build up your combo count with hits then unleash a powerful combo finisher ability like Deathblow for MASSIVE damage!");
                        break;
                    }
                case 37:
                    {
                        Change("Cthulhu Disgust", "Are you done yet? If it's all right with you, I'd like to actually play this game sometime this year!");
                        break;
                    }
                case 38:
                    {
                        Change("", "Good luck!");
                        break;
                    }
                    
                case 39:
                    {
                        Change("Cthulhu", "Cosmic monstrosities don't need luck! We forge our own destinies no matter what the cost to humanity!");
                        break;
                    }
                case 40:
                    {
                        Change("Cthulhu", "Aha! A helpless maiden beset by vicious monsters. I shall rescue her thus becoming a true hero!");
                        break;
                    }
                case 41:
                    {
                        Change("", "That would work for a normal person, but you have a lot of evil to atone for. It will take many heroic deeds before you're even remotely close to being considered a true hero.");
                        break;
                    }
                case 42:
                    {
                        Change("Cthulhu", "Fhtagn! Then I will kill the monsters anyway, just for the sake of violence!");
                        break;
                    }
                case 43:
                    {
                        Change("Cthulhu", "Die, foul slime monsters!");
                        break;
                    }
                case 44:
                    {
                        Change("", "As Cthulhu defeated the final slime monsters, he turned his gaze to the maiden that he had rescued.");
                        break;
                    }
                case 45:
                    {
                        Change("Umi", "Gorgeous...");
                        break;
                    }
                case 46:
                    {
                        Change("Cthulhu", "What?");
                        break;
                    }
                case 47:
                    {
                        Change("", "When Umi gazed upon the mighty Cthulhu, she did not see a crazed octopus-dragon-man.");
                        break;
                    }
                case 48:
                    {
                        Change("", "Instead, she saw this.");
                        break;
                    }
                case 49:
                    {
                        Change("", "Warning! Image displayed may not reflect reality.");
                        break;
                    }
                case 50:
                    {
                        Change("Umi Happy", "My hero!");
                        break;
                    }
                case 51:
                    {
                        Change("Cthulhu Happy", "Hero indeed! Did you hear that? Do I count as a true hero yet?");
                        break;
                    }
                case 52:
                    {
                        Change("", "No.");
                        break;
                    }
                case 53:
                    {
                        Change("Cthulhu", "Fhtagn! At this rate, I shall never become a true hero and regain my cosmic powers of destruction!");
                        break;
                    }
                case 54:
                    {
                        Change("Umi", "Oh brave warrior who has saved me from a gooey death! Let me join you on your noble quest.");
                        break;
                    }
                case 55:
                    {
                        Change("Cthulhu", "Do you do anything besides get attacked by slime monsters?");
                        break;
                    }
                case 56:
                    {
                        Change("Umi", "I have an affinity with the creatures of the sea and call them my friends.");
                        break;
                    }
                case 57:
                    {
                        Change("Cthulhu Disgust", "Pass.");
                        break;
                    }
                case 58:
                    {
                        Change("Umi Angry", "Oh and I have this trident which I use to stab things.");
                        break;
                    }
                case 59:
                    {
                        Change("Cthulhu", "That's more like it.");
                        break;
                    }
                case 60:
                    {
                        Change("Umi Happy", "And above all, I, Umi, promise you my wholehearted love and devotion, you great big green hunk of handsomeness!");
                        break;
                    }
                case 61:
                    {
                        Change("Cthulhu Happy", "Yes! The great Cthulhu requires groupies! You shall do.");
                        break;
                    }
                case 62:
                    {
                        Change("Umi Happy", "Yay! Does this mean we're dating now?");
                        break;
                    }
                case 63:
                    {
                        Change("Cthulhu", "No. We're in a strictly rock star, groupie relationship.");
                        break;
                    }
                case 64:
                    {
                        Change("Umi Laugh", "For now. Heeheehee!");
                        break;
                    }
                case 65:
                    {
                        Change("", "Umi has joined your party!");
                        break;
                    }
                case 66:
                    {
                        Change("", "Random encounters are now active in this dungeon! After fighting 25 battles in this area, random encounters will be turned off. If you would like to fight beyond that, press " + custombuttons[0] + " to bring up the main menu and select the Fight option.");
                        break;
                    }
                case 67:
                    {
                        Change("Umi", "The town of Miskatonia is just past this series of caves. I'm sure there are some heroic deeds you could do there!");
                        break;
                    }
                case 68:
                    {
                        Change("Cthulhu", "To Miskatonia!");
                        break;
                    }
                case 69:
                    {
                        Change("Umi", "What's that on the horizon?");
                        break;
                    }
                case 70:
                    {
                        Change("Elonalina", "I'm Elonalina! On behalf of the earth, We will right wrongs and triumph over evil, and that means you!");
                        break;
                    }
                case 71:
                    {
                        Change("Switchblade", "Switchblade's the name! I'm here to steal from the wicked to give to the just.");
                        break;
                    }
                case 72:
                    {
                        Change("Dash", "I am Dash the Daring! My courage is only rivaled by my good looks!");
                        break;
                    }
                case 73:
                    {
                        Change("Together", "We are the Three Heroes of Goodly Justice! Dark fiend Cthulhu, we will defeat you and restore light to the world!");
                        break;
                    }
                case 74:
                    {
                        Change("Umi", "You're a dark fiend? You should have told me! That's so sexy!");
                        break;
                    }
                case 75:
                    {
                        Change("Dash", "I see you've used your vile magic to ensnare that beautiful maiden. Release her!");
                        break;
                    }
                case 76:
                    {
                        Change("Cthulhu", "Puhleeze! If I was using my magic to ensnare someone, I would have picked someone much hotter.");
                        break;
                    }
                case 77:
                    {
                        Change("Umi", "Hey!");
                        break;
                    }
                case 78:
                    {
                        Change("Cthulhu", "Yo, narrator! Do I get hero points for defeating annoying heroes?");
                        break;
                    }
                case 79:
                    {
                        Change("", "No.");
                        break;
                    }
                case 80:
                    {
                        Change("Cthulhu", "Well, I'm going to beat them up anyway!");
                        break;
                    }
                case 81:
                    {
                        Change("Elonalina", "Virtue always triumphs over evil! We're sure to win!");
                        break;
                    }
                case 82:
                    {
                        Change("Umi", "Your friend over there doesn't look too virtuous, hiding behind that cloak and all.");
                        break;
                    }
                case 83:
                    {
                        Change("Switchblade", "I have a skin condition - leave me alone!");
                        break;
                    }
                case 84:
                    {
                        Change("Cthulhu", "Mwahahaha! Puny humans! Even with my powers locked away, I have more than enough power to deal with you! Prepare to be defeated!");
                        break;
                    }
                case 85:
                    {
                        Change("Cthulhu", "Cthulhu - 1, Lame Heroes - 0.");
                        break;
                    }
                case 86:
                    {
                        Change("Umi", "I hope they're okay.");
                        break;
                    }
                case 87:
                    {
                        Change("Cthulhu", "They're adventurers. I wouldn't worry about it. They've probably already respawned at the nearest church.");
                        break;
                    }
                case 88:
                    {
                        Change("Umi", "I wonder if we'll meet them again.");
                        break;
                    }
                case 89:
                    {
                        Change("Cthulhu", "Enough contemplation. Onward to heroism!");
                        break;
                    }
                case 90:
                    {
                        Change("", "As our adventurers cross the long bridge leading to Miskatonia...");
                        break;
                    }
                case 91:
                    {
                        Change("Umi", "Look at the ocean!");
                        break;
                    }
                case 92:
                    {
                        Change("", "A strange beast jumps out of the ocean, hurtling itself towards Cthulhu & Umi!");
                        break;
                    }
                case 93:
                    {
                        Change("Cthulhu", "Looks like a Star Terror. Haven't seen one of those since my days on Rigel XLIV.");
                        break;
                    }
                case 94:
                    {
                        Change("Cthulhu", "Time to prove yourself, groupie!");
                        break;
                    }
                case 95:
                    {
                        Change("Umi", "What about all those battles we fought to get to this point?");
                        break;
                    }
                case 96:
                    {
                        Change("Cthulhu", "Mere child's play. Now, show me what you got!");
                        break;
                    }
                case 97:
                    {
                        Change("Umi", "Huff, huff, huff.");
                        break;
                    }
                case 98:
                    {
                        Change("Cthulhu Laugh", "Not bad. Guess you're not as useless as I suspected!");
                        break;
                    }
                case 99:
                    {
                        Change("Umi Happy", "Yay! I'm not useless! Hey, wait a second!");
                        break;
                    }
                case 100:
                    {
                        Change("Umi Sad", "I feel bad for the Star Terror though. It reminded me of my pet starfish. You know, if instead of being a cute little friend, it was a huge terrifying monstrosity.");
                        break;
                    }
                case 101:
                    {
                        Change("Cthulhu", "Don't kid yourself, Umi. If that Star Terror ever got the chance, he'd eat you and everyone you care about!");
                        break;
                    }
                case 102:
                    {
                        Change("Umi", "Well, obviously! I'm not stupid! I still feel sorry for it though.");
                        break;
                    }
                case 103:
                    {
                        Change("Man Fed", "Welcome to Miskatonia!");
                        break;
                    }
                case 104:
                    {
                        Change("Old Man", "Ph'nglui mglw'nafh Cthulhu R'lyeh wgah'nagl fhtagn.");
                        break;
                    }
                case 105:
                    {
                        Change("Cthulhu", "I'm not sleeping anymore!");
                        break;
                    }
                case 106:
                    {
                        Change("Man", "The students at Miskatonic University are quite cute this year, don't you agree?");
                        break;
                    }
                case 107:
                    {
                        Change("Woman", "Welcome to Miskatonic University! Our doors are open to all seekers of knowledge.");
                        break;
                    }
                case 108:
                    {
                        Change("Boy", "I love you!");
                        break;
                    }
                case 109:
                    {
                        Change("Girl", "I love you!");
                        break;
                    }
                case 110:
                    {
                        Change("Boy", "I love you more!");
                        break;
                    }
                case 111:
                    {
                        Change("Girl", "No, I love you more!");
                        break;
                    }
                case 112:
                    {
                        Change("Umi Happy", "Ah, true love! Isn't it wonderful?");
                        break;
                    }
                case 113:
                    {
                        Change("Cthulhu Disgust", "True love? Bah. How old are these kids, five?");
                        break;
                    }
                case 114:
                    {
                        Change("Boy", "Shane! Shane! Come back!");
                        break;
                    }
                case 115:
                    {
                        Change("Umi", "What's wrong?");
                        break;
                    }
                case 116:
                    {
                        Change("Boy", "I was exploring this cave to the northwest with my dog, Shane, when we were suddenly attacked by monsters! I ran as fast as I could and escaped, but Shane is still trapped there!");
                        break;
                    }
                case 117:
                    {
                        Change("Umi", "Cthulhu! Let's go find his dog!");
                        break;
                    }
                case 118:
                    {
                        Change("Cthulhu", "I guess rescuing someone is the sort of thing a hero would do. Even if it is only a dog.");
                        break;
                    }
                case 119:
                    {
                        Change("", "Quest gained - Find Shane the dog!");
                        break;
                    }
                case 120:
                    {
                        Change("Boy", "Shane is probably still in that cave. If you go north and then west, you'll find it. Oh please, you must bring him back!");
                        break;
                    }
                case 121:
                    {
                        Change("", "");
                        break;
                    }
                case 122:
                    {
                        Change("Boy", "You rescued Shane!");
                        break;
                    }
                case 123:
                    {
                        Change("Boy", "Please take this! It belonged to my grandfather.");
                        break;
                    }
                case 124:
                    {
                        Change("", "You gain the Trance Sword!");
                        break;
                    }
                case 125:
                    {
                        Change("", "Cthulhu becomes more heroic!");
                        break;
                    }
                case 126:
                    {
                        Change("Boy", "Thank you so much for your help, Lord Cthulhu!");
                        break;
                    }
                case 127:
                    {
                        Change("Cthulhu Happy", "Yes! Praise me!");
                        break;
                    }
                case 128:
                    {
                        Change("Shane", "Woof! Ruff! Bow-wow! Arf arf!");
                        break;
                    }
                case 129:
                    {
                        Change("Umi", "Shane has quite the vocabulary for a dog!");
                        break;
                    }
                case 130:
                    {
                        Change("Man Fed", "Make sure to equip any new equipment you purchase!");
                        break;
                    }
                case 131:
                    {
                        Change("Man", "Have you heard about the horrible monster that is coming to kill us? It's called Cathila or something Killthy or something like that. It's supposed to be as huge as a mountain with hideous green skin.");
                        break;
                    }
                case 132:
                    {
                        Change("Man", "There's a 1,000,000 gold bounty for whoever manages to kill the horrible creature.");
                        break;
                    }
                case 133:
                    {
                        Change("Cthulhu Angry", "Only a million? Surely, I'm worth a gazillon gold!");
                        break;
                    }
                case 134:
                    {
                        Change("Man 2", "There's a crazy old man near the edge of town who just repeats gibberish over and over. I hear he's a member of an evil cult that worships an ancient false god.");
                        break;
                    }
                case 135:
                    {
                        Change("Cthulhu Happy", "Good to hear I still have followers!");
                        break;
                    }
                case 136:
                    {
                        Change("Old Man 2", "You wish to be a hero? Go to the Shrine of Heroes to the east. If you can pass the tests within and reach the highest floor, your wish may be granted.");
                        break;
                    }
                case 137:
                    {
                        Change("", "");
                        break;
                    }
                case 138:
                    {
                        Change("Woman", "Welcome to my cafe! It's the perfect place to relax for heroes! Why, just the other day, Dash, Elonalina, and Switchblade were entertaining us with stories of their heroic deeds.");
                        break;
                    }
                case 139:
                    {
                        Change("Innkeeper", "Special today! Free room & board to all terrifying looking adventurers!");
                        break;
                    }
                case 140:
                    {
                        Change("", "MP restored! Save your game?");
                        break;
                    }
                case 141:
                    {
                        Change("Man", "Beware the dreaded Beltman! Drawing power from his outfit made almost entirely of belts, he can boost his stats to astronomically high levels! Defeat him quickly if you run into him!");
                        break;
                    }
                case 142:
                    {
                        Change("Old Man", "Ever since the bridge broke, we haven't heard anything from the people in Dunwitch. I wonder what's happening there?");
                        break;
                    }
                case 143:
                    {
                        Change("Boy", "What's wrong with your face, mister? It's all slimy.");
                        break;
                    }
                case 144:
                    {
                        Change("Cthulhu", "The better to terrify you with my dear!");
                        break;
                    }
                case 145:
                    {
                        Change("Boy", "Nope. Not scared at all.");
                        break;
                    }
                case 146:
                    {
                        Change("Cthulhu", "Fhtagn! Curse this curse!");
                        break;
                    }
                case 147:
                    {
                        Change("Girl 2", "Multi-hit attacks increase the combo meter quickly. The higher your combo count, the more damage your combo finisher techniques will do!");
                        break;
                    }
                case 148:
                    {
                        Change("Girl 2", "Or at least, that's what they tell me. I've never actually been in a fight.");
                        break;
                    }
                case 149:
                    {
                        Change("Girl", "Effective use of status ailments like poison and blind can make hard battles easy!");
                        break;
                    }
                case 150:
                    {
                        Change("Boy", "The faster you win a battle, the more MP you'll recover!");
                        break;
                    }
                case 151:
                    {
                        Change("Boy", "If you press " + custombuttons[0] + ", you can quit your game. Not sure why you would want to do that though!");
                        break;
                    }
                case 152:
                    {
                        Change("Old Man", "Adventuring Lesson 1 - Know your stats!");
                        break;
                    }
                case 153:
                    {
                        Change("Old Man 2", "I sent a researcher to the old city of Innsmouth to investigate the strange  look of the people who live there, but he hasn't come back. I hope they didn't do anything to him.");
                        break;
                    }
                case 154:
                    {
                        Change("Girl", "Agh! Get out of my room, you horrible monster!");
                        break;
                    }
                case 155:
                    {
                        Change("Cthulhu Laugh", "I've still got it!");
                        break;
                    }
                case 156:
                    {
                        Change("", "Welcome to your new life as a wannabe RPG hero! Before we begin, allow me to give you a few pointers.");
                        break;
                    }
                case 157:
                    {
                        Change("Cthulhu", "Probably.");
                        break;
                    }
                case 158:
                    {
                        Change("", "Now that you have a second party member, you can use the Chat command. You can also use multi-character Unite techniques in battle. Gain more allies to unlock more Unite abilities!");
                        break;
                    }
                case 159:
                    {
                        Change("Old Woman", "I love this town!");
                        break;
                    }
                case 160:
                    {
                        Change("Umi", "We should probably more fully explore the nearby town of Miskatonia before we go off into random caves for no reason.");
                        break;
                    }
                case 161:
                    {
                        Change("Umi", "This must be Shane! Come on, boy, let's get you home!");
                        break;
                    }
                case 162:
                    {
                        Change("Voice", "Halt!");
                        break;
                    }
                case 163:
                    {
                        Change("Ninja Spirit", "This dog has despoiled this sacred burial ground with its digging for bones! It must atone...by dying!");
                        break;
                    }
                case 164:
                    {
                        Change("Umi Sad", "No! Don't worry, boy, we'll protect you!");
                        break;
                    }
                case 165:
                    {
                        Change("Shane", "Ruff ruff!");
                        break;
                    }
                case 166:
                    {
                        Change("Umi Happy", "Yay! We won!");
                        break;
                    }
                case 167:
                    {
                        Change("Umi Fear", "Where did Shane go? I hope he's okay.");
                        break;
                    }
                case 168:
                    {
                        Change("Cthulhu", "I'm sure the dog just ran off back to its master. Let's head back.");
                        break;
                    }
                case 169:
                    {
                        Change("Umi", "This is the Shrine of Heroes. All the great heroes have made a pilgrimage here. Fist McStrongpunch, Magellan, Dash the Daring, Alma the Younger, Hero, Rescuemanboy...");
                        break;
                    }
                case 170:
                    {
                        Change("Cthulhu", "and now Cthulhu! I shall scale the heights of the Shrine of Hero, thus proving to all that I am a true hero!");
                        break;
                    }
                case 171:
                    {
                        Change("Cthulhu", "There's a massive door on the other side of this wall. Our goal is past there, no doubt.");
                        break;
                    }
                case 172:
                    {
                        Change("Umi", "You can see through walls? That's so cool!");
                        break;
                    }
                case 173:
                    {
                        Change("Cthulhu Laugh", "Yes, I am the coolest!");
                        break;
                    }
                case 174:
                    {
                        Change("Cthulhu", "It looks too big to open by hand. There must be a switch somewhere around here that will open it for us.");
                        break;
                    }
                case 175:
                    {
                        Change("Umi", "Look at that huge sword!");
                        break;
                    }
                case 176:
                    {
                        Change("Cthulhu", "Wielding a sword that big would prove to everyone that I am a true hero! I must have it!");
                        break;
                    }
                case 177:
                    {
                        Change("", "Cthulhu reaches for the sword...");
                        break;
                    }
                case 178:
                    {
                        Change("", "...but before he touches it...");
                        break;
                    }
                case 179:
                    {
                        Change("", "...the sword comes to life!");
                        break;
                    }
                case 180:
                    {
                        Change("Sharpe Angry", "Being of darkness, you dare to claim me? En garde!");
                        break;
                    }
                case 181:
                    {
                        Change("Umi", "Stop! Cthulhu is a good guy now!");
                        break;
                    }
                case 182:
                    {
                        Change("Cthulhu", "Not exactly a good guy...but I am trying to be a hero! Nevermind the reason!");
                        break;
                    }
                case 183:
                    {
                        Change("Sharpe", "Is this true?");
                        break;
                    }
                case 184:
                    {
                        Change("", "Cthulhu and Umi nod.");
                        break;
                    }
                case 185:
                    {
                        Change("Sharpe", "Then I owe you an apology. Allow me to offer you my services.");
                        break;
                    }
                case 186:
                    {
                        Change("", "Cthulhu reaches for the giant sword.");
                        break;
                    }
                case 187:
                    {
                        Change("Sharpe", "Not as a weapon. As an ally.");
                        break;
                    }
                case 188:
                    {
                        Change("", "The master swordsma...I mean, swordsword, Sharpe, has joined your party.");
                        break;
                    }
                case 189:
                    {
                        Change("Umi Happy", "Yay! A new friend!");
                        break;
                    }
                case 190:
                    {
                        Change("Cthulhu Happy", "Yes! More power!");
                        break;
                    }
                case 191:
                    {
                        Change("Umi Laugh", "Let's celebrate by partying at the cafe back in town!");
                        break;
                    }
                case 192:
                    {
                        Change("Sharpe Laugh", "An excellent idea, young lady.");
                        break;
                    }
                case 193:
                    {
                        Change("", "No need to backtrack through the dungeon. Just open up the main menu and select Teleport to go back to any town or city that you have already visited.");
                        break;
                    }
                case 194:
                    {
                        Change("", "The now empty pedestal where Sharpe once rested.");
                        break;
                    }
                case 195:
                    {
                        Change("Cthulhu", "Is that a live starfish in your hair?");
                        break;
                    }
                case 196:
                    {
                        Change("Umi", "Yes! Her name is Penta. Isn't she cute?");
                        break;
                    }
                case 197:
                    {
                        Change("Umi", "We should explore the nearby town of Miskatonia for supplies and information about our next heroic task!");
                        break;
                    }
                case 198:
                    {
                        Change("Umi", "The way will be difficult but I'm sure we'll find something good on the highest floor of the Shrine of Heroes!");
                        break;
                    }
                case 199:
                    {
                        Change("", "Thank you for trying out the first playtest! Be sure to save so that you can continue your progress in the next version! Go to the cafe in the first town in the next version to continue the story.");
                        break;
                    }
                case 200:
                    {
                        Change("", "Chat can only be used with 2 or more characters in your group.");
                        break;
                    }
                case 201:
                    {
                        Change("", "The zombie looks angry. Better stay away.");
                        break;
                    }
                case 202:
                    {
                        Change("", "You try to talk to the zombie, but it's having too much fun dancing and pays you no heed.");
                        break;
                    }
                case 203:
                    {
                        Change("Man", "I used to sell drinks, but given the circumstances, selling weapons seems like a better idea right now.");
                        break;
                    }
                case 204:
                    {
                        Change("", "Conveyer belts on this floor are now turned off.");
                        break;
                    }
                case 205:
                    {
                        Change("", "Conveyer belts on this floor are back on.");
                        break;
                    }
                case 206:
                    {
                        Change("", "You got a Flame Tome!");
                        break;
                    }
                case 207:
                    {
                        Change("", "As you pull your treasure out of the chest, the guardian of the swamp appears - the dreaded Fire Whale!","Watch out!");
                        break;
                    }
                case 208:
                    {
                        Change("", "You got a Shotclaw!");
                        break;
                    }
                case 209:
                    {
                        Change("", "As you pull your treasure out of the chest, the guardian of the cemetery appears - the dreaded Living Tombstone!", "Watch out!");
                        break;
                    }
                case 210:
                    {
                        Change("", "You got a Giant Whip!");
                        break;
                    }
                case 211:
                    {
                        Change("", "As you pull your treasure out of the chest, the guardian of the ice cave appears - the dreaded Fallen Angel!", "Watch out!");
                        break;
                    }
                case 212:
                    {
                        Change("", "You got a Master Hilt!");
                        break;
                    }
                case 213:
                    {
                        Change("", "As you pull your treasure out of the chest, the guardian of the astral cave appears - the dreaded Black Hole", "Watch out!");
                        break;
                    }
                case 214:
                    {
                        Change("", "That is not dead which can eternal lie,", "And with strange aeons even death may die.");
                        break;
                    }
                case 215:
                    {
                        Change("", "A legendary hero approaches!");
                        break;
                    }
                case 216:
                    {
                        Change("", "You have proven yourself! Cthulhu's stats go up by 50!");
                        break;
                    }
                case 217:
                    {
                        Change("", "Apparently you have discovered a dungeon that the developer completely forgot about and forgot to make.");
                        break;
                    }
                case 218:
                    {
                        Change("Ember Angry", "I fly all the way out to the middle of nowhere to find some awesome treasure and this is all we get?", "Lame!");
                        break;
                    }
                case 219:
                    {
                        Change("", "Fine. Everyone's agility goes up 20 points for no reason whatsoever!");
                        break;
                    }
                case 220:
                    {
                        Change("Ember Happy", "That's better.");
                        break;
                    }
                case 221:
                    {
                        Change("", "There's nothing else here.");
                        break;
                    }
                case 222:
                    {
                        Change("Man", "Welcome to Providence, birthplace of H.P. Lovecraft, whoever that is.");
                        break;
                    }
                case 223:
                    {
                        Change("Boy", "I threw a ball in this well and I still haven't heard a sound. This well must be crazy deep.");
                        break;
                    }
                case 224:
                    {
                        Change("Boy", "Now I wish I had my ball back. Oh, why did I throw my sole source of entertainment into a stupid well!?");
                        break;
                    }
                case 225:
                    {
                        Change("Girl", "I love the sound of ocean waves!");
                        break;
                    }
                case 226:
                    {
                        Change("October Happy", "As do I.");
                        break;
                    }
                case 227:
                    {
                        Change("Cthulhu", "This isn't the ocean, folks. Trust me, I lived there for countless aeons.");
                        break;
                    }
                case 228:
                    {
                        Change("Man 2", "If you go around the lake, you can find a ranch with a crazy old kook who thinks aliens are abducting his cows in a plot to take over the world. Isn't that the craziest thing?");
                        break;
                    }
                case 229:
                    {
                        Change("Umi", "We should check it out! If there really is an alien invasion, you could become a true hero by foiling it!");
                        break;
                    }
                case 230:
                    {
                        Change("Man Fed 2", "The Itozumaki stew here is incredible! I never thought I'd be a fan of giant mutant snails, but they taste SO good!");
                        break;
                    }
                case 231:
                    {
                        Change("Woman", "Agh! It's a giant walking sword! Get it away from me!");
                        break;
                    }
                case 232:
                    {
                        Change("October", "We have the ruler of insanity and she picks the sword to be afraid of?");
                        break;
                    }
                case 233:
                    {
                        Change("Umi", "Don't worry! I still think you're terrifying!");
                        break;
                    }
                case 234:
                    {
                        Change("Cthulhu Sad", "I don't need your pity fear.");
                        break;
                    }
                case 235:
                    {
                        Change("Umi Sad", "Poor Cthulhu.");
                        break;
                    }
                case 236:
                    {
                        Change("Blacksmith", "I have all of your weapon and armor needs right here!");
                        break;
                    }
                case 237:
                    {
                        Change("Old Woman 2", "Elonalina grew up here. She was such a cute little girl! Now, I hear that she's running around in a band of heroes looking for some magical crystals to save the world.");
                        break;
                    }
                case 238:
                    {
                        Change("Umi", "Maybe we should go on a quest to gather magical crystals! It's what all the cool heroes are doing!");
                        break;
                    }
                case 239:
                    {
                        Change("Cthulhu", "Been there, done that. Crystals are overrated. Pass.");
                        break;
                    }
                case 240:
                    {
                        Change("Man Fed 2", "I'm sorry but our fine establishment has a strict no shirt, no service rule.");
                        break;
                    }
                case 241:
                    {
                        Change("Cthulhu", "No shirt can contain the awesomeness that is Cthulhu!");
                        break;
                    }
                case 242:
                    {
                        Change("Old Man", "The other day, I saw some strange lights above the ranch on the east side of the lake. I hope nothing untoward has happened to the rancher.");
                        break;
                    }
                case 243:
                    {
                        Change("Girl 2", "I love to read! What's your favorite book?");
                        break;
                    }
                case 244:
                    {
                        Change("Cthulhu", "Ftghza Yzdvz Plzsdv.");
                        break;
                    }
                case 245:
                    {
                        Change("Girl 2", "Huh?");
                        break;
                    }
                case 246:
                    {
                        Change("Cthulhu", "You should read it some time.");
                        break;
                    }
                case 247:
                    {
                        Change("Old Man", "Welcome to Kingsport!");
                        break;
                    }
                case 248:
                    {
                        Change("Old Man", "Now please leave. There's a horrible disease going around the city and I'd hate for more people to catch it.");
                        break;
                    }
                case 249:
                    {
                        Change("Old Woman 2", "Now where did I drop my grocery list?");
                        break;
                    }
                case 250:
                    {
                        Change("Girl 2", "My hair hurts! Somebody make it stop!");
                        break;
                    }
                case 251:
                    {
                        Change("Girl 2", "Thank you for the medicine! I feel much better!");
                        break;
                    }
                case 252:
                    {
                        Change("", "You try talking to the man, but he's so wracked by the disease that he doesn't respond.");
                        break;
                    }
                case 253:
                    {
                        Change("", "The man sees you and smiles.");
                        break;
                    }
                case 254:
                    {
                        Change("Old Woman", "I keep drinking and drinking, but I'm still thirsty. What's happened to me?");
                        break;
                    }
                case 255:
                    {
                        Change("Old Woman", "Thank you so much, kind octopus-face man, for healing us!");
                        break;
                    }
                case 256:
                    {
                        Change("Man 2", "Ever since the first reported case of the disease occurred at my bar, even my best customers have stopped coming here.");
                        break;
                    }
                case 257:
                    {
                        Change("Man 2", "The disease has been cured! But my customers haven't come back yet?! What gives!?");
                        break;
                    }
                case 258:
                    {
                        Change("Girl 2", "My momma went to get me some medicine.");
                        break;
                    }
                case 259:
                    {
                        Change("Girl 2", "I'm all better!");
                        break;
                    }
                case 260:
                    {
                        Change("Old Woman 2", "I may be sick as a dog, but I'm not going to spend my last moments lying helplessly on a bed.");
                        break;
                    }
                case 261:
                    {
                        Change("Old Woman 2", "I'm saved! Praise be to Yevon!");
                        break;
                    }
                case 262:
                    {
                        Change("Cthulhu Sad", "Hey, I want praise too!");
                        break;
                    }
                case 263:
                    {
                        Change("Old Woman 2", "Praise be to Cthulhu!");
                        break;
                    }
                case 264:
                    {
                        Change("Cthulhu Happy", "Yay!");
                        break;
                    }
                case 265:
                    {
                        Change("Boy 2", "Old man Dacre went to the water shrine to the south-east. He said that the shrine holds the cure to the disease that's hurting so many people.");
                        break;
                    }
                case 266:
                    {
                        Change("Boy 2", "Did you find the cure?");
                        break;
                    }
                case 267:
                    {
                        Change("Dacre", "Not yet, but soon.");
                        break;
                    }
                case 268:
                    {
                        Change("Boy 2", "I knew Dacre would save us!");
                        break;
                    }
                case 269:
                    {
                        Change("Dacre", "Well, I couldn't have done it without my new friends!");
                        break;
                    }
                case 270:
                    {
                        Change("Girl", "I wish the three heroes of goodly justice were here to brave the water shrine, retrieve the sacred water, and save us all, but they're busy chasing after the 7 crystals of ultimate light.");
                        break;
                    }
                case 271:
                    {
                        Change("Girl", "Forget the three heroes of goodly justice! They can't compare to Lord Cthulhu!");
                        break;
                    }
                case 272:
                    {
                        Change("Cthulhu", "Yes! Take that, stereotypical heroes!");
                        break;
                    }
                case 273:
                    {
                        Change("Man Fed", "The shrine to the south-east is said to contain a pool of magical healing water that can cure any illness. Many adventurers have set off to obtain this water, but none have returned.");
                        break;
                    }
                case 274:
                    {
                        Change("Umi", "We have!");
                        break;
                    }
                case 275:
                    {
                        Change("Captain", "I'm sorry, but my crew is all sick. I can't set sail until someone finds a cure for that blasted disease that's afflicting people in Kingsport.");
                        break;
                    }
                case 276:
                    {
                        Change("Captain", "Why if it isn't Cthulhu and his crew! Now that my crew has all recovered, I'd be happy to take you across the sea!");
                        break;
                    }
                case 277:
                    {
                        Change("", "Cthulhu and his party of brave adventurers take a short uneventful sea voyage to the north. What strange new adventures await them in this new land?");
                        break;
                    }
                case 278:
                    {
                        Change("", "Cthulhu and his party of brave adventurers take a short uneventful sea voyage to the south. Not sure why, but there you have it.");
                        break;
                    }
                case 279:
                    {
                        Change("Sailor", "This building is for sailors only!");
                        break;
                    }
                case 280:
                    {
                        Change("Cthulhu", "Do you think there's even anything behind this door?");
                        break;
                    }
                case 281:
                    {
                        Change("October", "Probably not.");
                        break;
                    }
                case 282:
                    {
                        Change("Cthulhu", "I bet the developer was too lazy to make another map so he just stuck a sailor in front to block the door.");
                        break;
                    }
                case 283:
                    {
                        Change("", "Shoot! We've been found out!");
                        break;
                    }
                case 284:
                    {
                        Change("Sailor", "This building is for sailors only!");
                        break;
                    }
                case 285:
                    {
                        Change("Man", "Welcome to Alhazred!");
                        break;
                    }
                case 286:
                    {
                        Change("Man 2", "Thank you for leaving...I mean, visiting Alhazred!");
                        break;
                    }
                case 287:
                    {
                        Change("Girl 2", "Is the volcano going to destroy our town?");
                        break;
                    }
                case 288:
                    {
                        Change("Cthulhu", "Yes, dear. The volcano will burn you all to a crisp.");
                        break;
                    }
                case 289:
                    {
                        Change("Girl 2", "Waah!");
                        break;
                    }
                case 290:
                    {
                        Change("Umi Angry", "Cthulhu!");
                        break;
                    }
                case 291:
                    {
                        Change("Cthulhu", "I mean, don't worry! I shall travel to the volcano and put an end to its fiery threat!");
                        break;
                    }
                case 292:
                    {
                        Change("Girl 2", "Sniff, sniff. Thank you, mister!");
                        break;
                    }
                case 293:
                    {
                        Change("Girl 2", "You saved us! I didn't think you would!");
                        break;
                    }
                case 294:
                    {
                        Change("Priest", "I know the threat of volcanic annihilation has everyone worried, but do not fear. Trust in God and we shall be spared.");
                        break;
                    }
                case 295:
                    {
                        Change("Priest", "Praise God for we have been delivered from destruction!");
                        break;
                    }
                case 296:
                    {
                        Change("Nun", "Have you come to our humble church to pray for salvation?");
                        break;
                    }
                case 297:
                    {
                        Change("Cthulhu", "No, not really. I just like to go around towns and talk to everyone. Force of habit.");
                        break;
                    }
                case 298:
                    {
                        Change("", "The old man is deep in prayer. It would be best not to disturb him.");
                        break;
                    }
                case 299:
                    {
                        Change("Cthulhu", "Hey man! Wake up!");
                        break;
                    }
                case 300:
                    {
                        Change("", "I said don't disturb him!");
                        break;
                    }
                case 301:
                    {
                        Change("Cthulhu", "Dude, I'm Cthulhu. I don't take orders from disembodied narrators.");
                        break;
                    }
                case 302:
                    {
                        Change("", "Here lies a true hero.", "(Warning, grave may not actually contain a true hero.)");
                        break;
                    }
                case 303:
                    {
                        Change("Girl", "I'm watching the inn while my dad is away. Free room and board for all!");
                        break;
                    }
                case 304:
                    {
                        Change("Umi", "Yay!");
                        break;
                    }
                case 305:
                    {
                        Change("Man Fed", "Adventurers come to save us? Praise the heavens! You'll want to make your way to the eastern part of the city - that's where the creature that started this whole mess is!");
                        break;
                    }
                case 306:
                    {
                        Change("Cthulhu", "The creature that started this whole mess? Did you get a good look at it?");
                        break;
                    }
                case 307:
                    {
                        Change("Man Fed", "It was an ugly monstrosity! Very chaotic and crawling about!");
                        break;
                    }
                case 308:
                    {
                        Change("Cthulhu", "Nyarlathotep, my old nemesis!", "This should be a fun fight!");
                        break;
                    }
                case 309:
                    {
                        Change("Man Fed", "Thank you for saving our poor town!");
                        break;
                    }
                case 310:
                    {
                        Change("Priest", "I can't leave my flock, even if they have all been turned into mindless zombies!");
                        break;
                    }
                case 311:
                    {
                        Change("Girl", "My brother said he'd be back soon. What's taking him so long?");
                        break;
                    }
                case 312:
                    {
                        Change("Cthulhu", "Actually...");
                        break;
                    }
                case 313:
                    {
                        Change("Sharpe", "I'm sure he'll be back soon, little one. Don't worry!");
                        break;
                    }
                case 314:
                    {
                        Change("Girl", "My brother came back a little while ago. He looked really funny, but we had fun dancing together!");
                        break;
                    }
                case 315:
                    {
                        Change("Boy", "I want my mommy!");
                        break;
                    }
                case 316:
                    {
                        Change("Man 2", "Mommy will be back soon, dear.");
                        break;
                    }
                case 317:
                    {
                        Change("Woman", "I just finished paying off this house. There's no way I'm leaving now, even if the city is infested with zombies!");
                        break;
                    }
                case 318:
                    {
                        Change("Woman", "You look powerful. Won't you please travel to the volcano to the west, defeat the monsters within, and save our poor town?");
                        break;
                    }
                case 319:
                    {
                        Change("Cthulhu", "Save a town? Yeah, that sounds like the sort of thing a true hero would do. Sure thing!");
                        break;
                    }
                case 320:
                    {
                        Change("Woman", "Thank you for saving our town!");
                        break;
                    }
                case 321:
                    {
                        Change("Cthulhu", "And yet, I'm still not a true hero? What's up with that!");
                        break;
                    }
                case 322:
                    {
                        Change("", "The standard for hero status is higher when you're a force of unspeakable evil.");
                        break;
                    }
                case 323:
                    {
                        Change("Old Woman 2", "Our poor little town is in dire danger. The volcano to the west...");
                        break;
                    }
                case 324:
                    {
                        Change("Cthulhu", "Yeah, yeah, the volcano is going to erupt, everyone's going to die. Sorry to hear about it. Better luck next time.");
                        break;
                    }
                case 325:
                    {
                        Change("Old Woman 2", "Actually, the volcano is inactive. No, the danger is the horrible demonic dragon that lives within the volcano.");
                        break;
                    }
                case 326:
                    {
                        Change("Cthulhu", "Demon dragons? Now that's something I can deal with. Leave it to me!");
                        break;
                    }
                case 327:
                    {
                        Change("Old Woman 2", "Thank you for saving our...wait. What's that behind you?");
                        break;
                    }
                case 328:
                    {
                        Change("Ember", "Just a poor defenseless red dinosaur. No demon dragons here!");
                        break;
                    }
                case 329:
                    {
                        Change("Inn Man", "I don't normally sell to outsiders, but you've got a familiar look to you.");
                        break;
                    }
                case 330:
                    {
                        Change("Inn Woman", "Get out!");
                        break;
                    }
                case 331:
                    {
                        Change("Inn Woman", "Sorry for trying to kill you earlier, Lord Cthulhu.");
                        break;
                    }
                case 332:
                    {
                        Change("Inn Man", "The Marsh foundry is off limits to outsiders! But why don't you go visit the lovely Innsmouth Inn? Hehehe.");
                        break;
                    }
                case 333:
                    {
                        Change("Inn Man", "This is Innsmouth. We don't take kindly to outsiders here. Finish your business quickly and leave.");
                        break;
                    }
                case 334:
                    {
                        Change("", "The door is locked. You can hear a scratching sound inside the building, as if a wild animal was trying to get out.");
                        break;
                    }
                case 335:
                    {
                        Change("Umi", "I'm sorry, Sharpe. This cafe has a strict ban against sentient sword policy.");
                        break;
                    }
                case 336:
                    {
                        Change("Sharpe Sad", "But, but...party!");
                        break;
                    }
                case 337:
                    {
                        Change("Umi", "Sorry!");
                        break;
                    }
                case 338:
                    {
                        Change("Umi Laugh", "Teeheehee! Now I have you all to myself!");
                        break;
                    }
                case 339:
                    {
                        Change("Umi Happy", "So tell me all about yourself! What kinds of food do you like? Do you have any hobbies? Am I your type?");
                        break;
                    }
                case 340:
                    {
                        Change("Umi Happy", "Do you like rainbows? What do you do under the sea in R'lyeh? Do you have a pet squid?");
                        break;
                    }
                case 341:
                    {
                        Change("Cthulhu Angry", "Where's that barkeep? Cthulhu demands a big foaming mug of...milk!");
                        break;
                    }
                case 342:
                    {
                        Change("Cthulhu", "Oh did you say something?");
                        break;
                    }
                case 343:
                    {
                        Change("Umi Angry", "Pay attention when I'm speaking to you!");
                        break;
                    }
                case 344:
                    {
                        Change("", "Just then, a man bursts through the door!");
                        break;
                    }
                case 345:
                    {
                        Change("Man", "The city of Dunwitch has been overrun by undead monsters! Are there any dudes bad enough here to rescue the city?");
                        break;
                    }
                case 346:
                    {
                        Change("Cthulhu Laugh", "Hahaha! This is just the chance I've been waiting for. Surely saving an entire city will qualify me as a hero.");
                        break;
                    }
                case 347:
                    {
                        Change("Umi", "But how did you get here? The bridge between Miskatonia and Dunwitch has been broken for ages.");
                        break;
                    }
                case 348:
                    {
                        Change("Man", "I fixed it on my way here.");
                        break;
                    }
                case 349:
                    {
                        Change("Man", "To reach Dunwitch, just head south!");
                        break;
                    }
                case 350:
                    {
                        Change("Man", "Please, noble squid-face man! Save our city!");
                        break;
                    }
                case 351:
                    {
                        Change("Cthulhu Happy", "Consider it saved! Let's move out!");
                        break;
                    }
                case 352:
                    {
                        Change("", "Cthulhu, Umi, and Sharpe arrive at the city of Dunwitch and discover that it is indeed infested with undead monsters as far as the eye can see.");
                        break;
                    }
                case 353:
                    {
                        Change("Umi Angry", "Let's kick some zombie butt!");
                        break;
                    }
                case 354:
                    {
                        Change("Sharpe Angry", "We can do this! Let's give these unholy monstrosities their just desserts!");
                        break;
                    }
                case 355:
                    {
                        Change("Umi Angry", "Let's go!");
                        break;
                    }
                case 356:
                    {
                        Change("Cthulhu Disgust", "Oh please.");
                        break;
                    }
                case 357:
                    {
                        Change("Cthulhu", "A zombie is a noble creature. Free of sanity, enjoying every whim that comes to it.");
                        break;
                    }
                case 358:
                    {
                        Change("Cthulhu", "Although we may have to kill some zombies to free this town, I will NOT authorize killing any more than is needed. Do you hear me?");
                        break;
                    }
                case 359:
                    {
                        Change("Umi", "Um, okay?");
                        break;
                    }
                case 360:
                    {
                        Change("Sharpe Happy", "Showing mercy even to monsters? Perhaps I have misjudged you.");
                        break;
                    }
                case 361:
                    {
                        Change("Cthulhu", "I just like insane things. Is that a problem?");
                        break;
                    }
                case 362:
                    {
                        Change("Umi", "Of course not! Onward! To save the city...and the zombies!");
                        break;
                    }
                case 363:
                    {
                        Change("", "You find a young woman fighting for her life against a group of zombies!");
                        break;
                    }
                case 364:
                    {
                        Change("Umi Fear", "Oh no! We have to rescue her!");
                        break;
                    }
                case 365:
                    {
                        Change("October", "Fireball!");
                        break;
                    }
                case 366:
                    {
                        Change("October", "Fried zombie.");
                        break;
                    }
                case 367:
                    {
                        Change("Cthulhu Happy", "Well done...zombie.");
                        break;
                    }
                case 368:
                    {
                        Change("October", "What? Cthulhu?!");
                        break;
                    }
                case 369:
                    {
                        Change("October", "Why am I still sane?");
                        break;
                    }
                case 370:
                    {
                        Change("Umi Laugh", "Oh don't worry about that! He's one of the good guys now! That was pretty awesome how you burned those zombies!");
                        break;
                    }
                case 371:
                    {
                        Change("Sharpe Happy", "Most impressive, young lady.");
                        break;
                    }
                case 372:
                    {
                        Change("Cthulhu", "I could use a mage of your considerable talents. What do you say?");
                        break;
                    }
                case 373:
                    {
                        Change("October", "Me?");
                        break;
                    }
                case 374:
                    {
                        Change("October", "I'd be honored to serve you, dark lord.");
                        break;
                    }
                case 375:
                    {
                        Change("Sharpe", "Dark lord?");
                        break;
                    }
                case 376:
                    {
                        Change("Cthulhu", "She is obviously a practitioner of the dark arts and as such, knows all about me.");
                        break;
                    }
                case 377:
                    {
                        Change("October", "Yes, I'm October, a necromancer. When I heard about the zombie uprising, I came here immediately. Unfortunately, my power is too weak to take control of this many zombies.");
                        break;
                    }
                case 378:
                    {
                        Change("Cthulhu", "I wager it's no ordinary necromancer who has created the chaos here. No, I imagine it's the deity, Nyarlathotep, who is behind this.");
                        break;
                    }
                case 379:
                    {
                        Change("Umi Fear", "A deity?");
                        break;
                    }
                case 380:
                    {
                        Change("Cthulhu Laugh", "Have no fear! Nyarlathotep is naught but a fly compared to my awesome power! A power that will be even greater with a talented necromancer at my side.");
                        break;
                    }
                case 381:
                    {
                        Change("October Happy", "It is a pleasure to meet you all!");
                        break;
                    }
                case 382:
                    {
                        Change("", "October has joined the party!");
                        break;
                    }
                case 383:
                    {
                        Change("Cthulhu", "I sense a powerful force in the eastern part of the city. Let's go!");
                        break;
                    }
                case 384:
                    {
                        Change("Nyar", "Cthulhu! What are you doing here?");
                        break;
                    }
                case 385:
                    {
                        Change("Cthulhu Angry", "I'm here to be a true hero!");
                        break;
                    }
                case 386:
                    {
                        Change("Nyar", "What? I thought you were one of us!");
                        break;
                    }
                case 387:
                    {
                        Change("Umi Happy", "Not any more!");
                        break;
                    }
                case 388:
                    {
                        Change("Cthulhu Angry", "It's a long story.");
                        break;
                    }
                case 389:
                    {
                        Change("Nyar", "If you're not one of us, then I shall do my worst!");
                        break;
                    }
                case 390:
                    {
                        Change("Nyar", "Zombies, attack!");
                        break;
                    }
                case 391:
                    {
                        Change("Cthulhu Angry", "You've tortured these poor zombies (and humans) long enough! Your wickedness ends today!");
                        break;
                    }
                case 392:
                    {
                        Change("Nyar", "You know, I've never liked you, Cthulhu. Die!");
                        break;
                    }
                case 393:
                    {
                        Change("Nyar", "No! This isn't possible! My name is longer than yours - I must be more powerful!");
                        break;
                    }
                case 394:
                    {
                        Change("Cthulhu Disgust", "Pitiful Nyarlathotep, accept your defeat with dignity.");
                        break;
                    }
                case 395:
                    {
                        Change("", "Nyarlathotep disappears.");
                        break;
                    }
                case 396:
                    {
                        Change("", "A miraculous transformation begins!");
                        break;
                    }
                case 397:
                    {
                        Change("", "The zombies are free from Nyarlathotep's control and are now the fun-loving monsters that Cthulhu always knew they were!");
                        break;
                    }
                case 398:
                    {
                        Change("Umi Happy", "We did it! Victory pose!");
                        break;
                    }
                case 399:
                    {
                        Change("", "The day has been saved, thanks to Cthulhu!");
                        break;
                    }
                case 400:
                    {
                        Change("", "Cthulhu has gained 10 hero points!");
                        break;
                    }
                case 401:
                    {
                        Change("", "But he is still not a true hero.");
                        break;
                    }
                case 402:
                    {
                        Change("", "Later that night, everyone celebrates at the local bar with a foamy mug of...milk.");
                        break;
                    }
                case 403:
                    {
                        Change("", "The next day, Cthulhu and his group leave the eastern city of Dunwitch. What new adventures will await them in the dreaded Ghost Forest? Press on, brave Cthulhu!");
                        break;
                    }
                case 404:
                    {
                        Change("Umi", "What is this place?");
                        break;
                    }
                case 405:
                    {
                        Change("October", "A cult worship site. We should be on our guard.");
                        break;
                    }
                case 406:
                    {
                        Change("Umi", "But they worship Cthulhu, right? We should be safe, right?");
                        break;
                    }
                case 407:
                    {
                        Change("October", "Not necessarily. Cultists aren't known for being reasonable. They will probably attack everyone on sight, even their own god.");
                        break;
                    }
                case 408:
                    {
                        Change("Umi", "You have some weird followers!");
                        break;
                    }
                case 409:
                    {
                        Change("Cthulhu", "You're telling me!");
                        break;
                    }
                case 410:
                    {
                        Change("Sharpe", "What manner of beast is this?");
                        break;
                    }
                case 411:
                    {
                        Change("Cthulhu", "The Ape Princess. Don't let the princess title fool you - this is one princess you do NOT want to date.");
                        break;
                    }
                case 412:
                    {
                        Change("October Laugh", "Speaking from personal experience, Cthulhu?");
                        break;
                    }
                case 413:
                    {
                        Change("Cthulhu Disgust", "Um...");
                        break;
                    }
                case 414:
                    {
                        Change("Umi Angry", "Grr.");
                        break;
                    }
                case 415:
                    {
                        Change("", "The Ape Princess attacks!");
                        break;
                    }
                case 416:
                    {
                        Change("Umi Angry", "Was that thing that just tried to kill us seriously an ex-girlfriend of yours?");
                        break;
                    }
                case 417:
                    {
                        Change("Cthulhu Fear", "Girlfriend? No! We just had dinner once or twice. It was nothing!");
                        break;
                    }
                case 418:
                    {
                        Change("Sharpe", "Watch out! Umi is seriously angry!");
                        break;
                    }
                case 419:
                    {
                        Change("Cthulhu", "Let's hurry on out of this forest to the next town!");
                        break;
                    }
                case 420:
                    {
                        Change("Umi", "Grr!");
                        break;
                    }
                case 421:
                    {
                        Change("Man Fed 2", "Those blasted aliens keep stealing my cows! Luckily I have a good supplier who keeps replacing them for me, but it's getting annoying!");
                        break;
                    }
                case 422:
                    {
                        Change("October Disgust", "Aliens? Ridiculous.");
                        break;
                    }
                case 423:
                    {
                        Change("Cthulhu", "I wouldn't be so sure. I'm an alien myself. We should investigate.");
                        break;
                    }
                case 424:
                    {
                        Change("Umi Happy", "Let's check out the cows!");
                        break;
                    }
                case 425:
                    {
                        Change("Man Fed 2", "See! I told you there were aliens!");
                        break;
                    }
                case 426:
                    {
                        Change("", "You take a look at the cow.");
                        break;
                    }
                case 427:
                    {
                        Change("", "A tractor beam appears and pulls the cow into the air!");
                        break;
                    }
                case 428:
                    {
                        Change("October Fear", "It can't be!");
                        break;
                    }
                case 429:
                    {
                        Change("", "A tractor beam appears and pulls you into the air!");
                        break;
                    }
                case 430:
                    {
                        Change("Umi Fear", "Aaaaah!!!");
                        break;
                    }
                case 431:
                    {
                        Change("Sharpe Fear", "I'm too young to die!");
                        break;
                    }
                case 432:
                    {
                        Change("Cthulhu Laugh", "This is kind of fun!");
                        break;
                    }
                case 433:
                    {
                        Change("", "Inside the alien ship, a green cat-like creature approaches.");
                        break;
                    }
                case 434:
                    {
                        Change("Paws", "I've been waiting for you, Cthulhu.");
                        break;
                    }
                case 435:
                    {
                        Change("Cthulhu Happy", "Paws! Long time no see! How's life on your home planet of Ulthar?");
                        break;
                    }
                case 436:
                    {
                        Change("Paws", "Violent as ever.");
                        break;
                    }
                case 437:
                    {
                        Change("Cthulhu Happy", "Good to hear it. So what are you doing in this neck of the galaxy?");
                        break;
                    }
                case 438:
                    {
                        Change("Paws", "My people have sent this ship on a mission to take over this world. By abducting cows and injecting them with DNA mutagens, we have been creating an army of immense proportions. Before long, we'll have enough firepower to take this entire planet with ease.");
                        break;
                    }
                case 439:
                    {
                        Change("Umi Angry", "We can't let you do that! Tell him, Cthulhu! You're a good guy now!");
                        break;
                    }
                case 440:
                    {
                        Change("Cthulhu Sad", "I'm afraid it's true.");
                        break;
                    }
                case 441:
                    {
                        Change("Paws", "I know. I've been monitoring you. That's why I've brought you here.");
                        break;
                    }
                case 442:
                    {
                        Change("Paws", "I've grown tired of the Ultharian's constant warmongering. Please, lend me your aid in foiling their plans.");
                        break;
                    }
                case 443:
                    {
                        Change("Cthulhu Happy", "I thought you'd never ask! Why, it'll be just like our old college days! Fighting against the establishment, not taking guff from no one!");
                        break;
                    }
                case 444:
                    {
                        Change("Paws", "Indeed.");
                        break;
                    }
                case 445:
                    {
                        Change("", "Paws the Alien Cat has joined your party!");
                        break;
                    }
                case 446:
                    {
                        Change("Sharpe", "We're letting a cat joins us now? What next?");
                        break;
                    }
                case 447:
                    {
                        Change("Paws Angry", "I am an Ultharian, not a CAT. I have certain special powers that will come in handy.");
                        break;
                    }
                case 448:
                    {
                        Change("Umi", "Woah! I've never seen a cat do that!");
                        break;
                    }
                case 449:
                    {
                        Change("Paws Angry", "NOT A CAT!");
                        break;
                    }
                case 450:
                    {
                        Change("Cthulhu", "Stop it, guys. Paws is not a cat.");
                        break;
                    }
                case 451:
                    {
                        Change("Cthulhu Laugh", "He's a big kitty!");
                        break;
                    }
                case 452:
                    {
                        Change("Paws Angry", "Hiss.");
                        break;
                    }
                case 453:
                    {
                        Change("Paws", "You haven't changed a bit.");
                        break;
                    }
                case 454:
                    {
                        Change("Paws", "In order to stop the Ultharians from conquering this planet, we'll need to make it to the bridge. There are a series of electrical force fields we'll need to deactivate. Follow my lead.");
                        break;
                    }
                case 455:
                    {
                        Change("Umi Laugh", "Follow the kitty!");
                        break;
                    }
                case 456:
                    {
                        Change("Cthulhu", "Beam us up, Paws!");
                        break;
                    }
                case 457:
                    {
                        Change("Paws", "Tractor beam, activate!");
                        break;
                    }
                case 458:
                    {
                        Change("", "It's just a cow. If it could talk and think, it would probably thank you for saving it from the Ultharians. But it's just a cow, so it says nothing.");
                        break;
                    }
                case 459:
                    {
                        Change("", "Only 4 characters can be in your combat group at once. To change who you'd like to fight with you, select the Party command from the main menu.");
                        break;
                    }
                case 460:
                    {
                        Change("", "Keep in mind that characters who are not in the active combat group will still gain XP at the regular rate. Experiment to find the best group for the situation!");
                        break;
                    }
                case 461:
                    {
                        Change("Paws", "We can use these warp floors to teleport back to the planet. When you're ready to return to the space ship, go back to the ranch and examine a cow and I'll activate the tractor beam to bring us back.");
                        break;
                    }
                case 462:
                    {
                        Change("Paws", "We just deactivated a laser barrier in the southeast corner of the first floor. We'll have to backtrack to go forward.");
                        break;
                    }
                case 463:
                    {
                        Change("Sharpe", "How convoluted.");
                        break;
                    }
                case 464:
                    {
                        Change("Paws", "This is the ship's bridge. With just a few button presses, we can take over the ship and save the world.");
                        break;
                    }
                case 465:
                    {
                        Change("Pawz", "Not so fast!");
                        break;
                    }
                case 466:
                    {
                        Change("Umi Fear", "Another kitty!");
                        break;
                    }
                case 467:
                    {
                        Change("Paws Angry", "Pawz! My evil one-eyed twin!");
                        break;
                    }
                case 468:
                    {
                        Change("Pawz", "I never thought you'd stoop to working with humans!");
                        break;
                    }
                case 469:
                    {
                        Change("Pawz", "Oh, hi, Cthulhu. Long time, no see.");
                        break;
                    }
                case 470:
                    {
                        Change("Cthulhu", "Hey.");
                        break;
                    }
                case 471:
                    {
                        Change("Paws", "Associating with these humans has taught me that there is more to life than subjugating planets!");
                        break;
                    }
                case 472:
                    {
                        Change("October Disgust", "But we just met a few minutes ago...");
                        break;
                    }
                case 473:
                    {
                        Change("Pawz", "Foolish twin! You always were the soft one. It's time to teach you a lesson!");
                        break;
                    }
                case 474:
                    {
                        Change("Paws", "I will not lose to the likes of you!");
                        break;
                    }
                case 475:
                    {
                        Change("Paws", "Farewell, evil twin with the bad eye.");
                        break;
                    }
                case 476:
                    {
                        Change("Pawz", "Nooo!");
                        break;
                    }
                case 477:
                    {
                        Change("", "Pawz disappears.");
                        break;
                    }
                case 478:
                    {
                        Change("Paws", "Now, all I have to do is push a few buttons and the space ship will be ours.");
                        break;
                    }
                case 479:
                    {
                        Change("Umi Happy", "Don't worry about that! I already took care of it!");
                        break;
                    }
                case 480:
                    {
                        Change("", "BOOM!");
                        break;
                    }
                case 481:
                    {
                        Change("Paws Angry", "What did you do?!");
                        break;
                    }
                case 482:
                    {
                        Change("Umi Fear", "I just pressed the big red button! Wasn't that right?");
                        break;
                    }
                case 483:
                    {
                        Change("Paws Angry", "That was the self-destruct button, you idiot!");
                        break;
                    }
                case 484:
                    {
                        Change("Cthulhu", "Everybody! Out of the space ship!");
                        break;
                    }
                case 485:
                    {
                        Change("", "Everyone runs back to the teleport pads.");
                        break;
                    }
                case 486:
                    {
                        Change("Paws", "Teleport activate!");
                        break;
                    }
                case 487:
                    {
                        Change("", "Cthulhu and his group escape the space ship just as it crashes into the river below.");
                        break;
                    }
                case 488:
                    {
                        Change("October", "That was close.");
                        break;
                    }
                case 489:
                    {
                        Change("Cthulhu", "We may have lost a nifty space ship, but I saved the world, just like the game's title said I would!");
                        break;
                    }
                case 490:
                    {
                        Change("", "Cthulhu has gained 50 hero points!");
                        break;
                    }
                case 491:
                    {
                        Change("", "But he's still not a true hero.");
                        break;
                    }
                case 492:
                    {
                        Change("Cthulhu Angry", "What?! I saved the world!");
                        break;
                    }
                case 493:
                    {
                        Change("", "Only once though. Come back after you've saved it multiple times.");
                        break;
                    }
                case 494:
                    {
                        Change("Cthulhu", "I'm starting to dislike you, narrator.");
                        break;
                    }
                case 495:
                    {
                        Change("Umi Happy", "Hey, look! The ship has blocked the river, revealing a new path for us to take! I guess crashing the space ship was a good thing after all, right?");
                        break;
                    }
                case 496:
                    {
                        Change("Paws", "Don't talk to me, woman.");
                        break;
                    }
                case 497:
                    {
                        Change("Sharpe", "Onward! To glory!");
                        break;
                    }
                case 498:
                    {
                        Change("Cthulhu", "Stupid narrator.");
                        break;
                    }
                case 499:
                    {
                        Change("", "Cthulhu and his party enter the city of Kingsport and are greeted with a shocking sight!");
                        break;
                    }
                case 500:
                    {
                        Change("", "The city is filled with the sick and diseased!");
                        break;
                    }
                case 501:
                    {
                        Change("October Sad", "What happened here?");
                        break;
                    }
                case 502:
                    {
                        Change("Man", "The terrible disease broke out a week ago. Men, women, children - none are spared. Work in Kingsport has come to a halt. Even the port has closed down.");
                        break;
                    }
                case 503:
                    {
                        Change("Man", "The few healthy people remaining take care of the sick as best they can...until they catch the disease as well.");
                        break;
                    }
                case 504:
                    {
                        Change("Umi Sad", "That's horrible!");
                        break;
                    }
                case 505:
                    {
                        Change("Umi", "Cthulhu, we have to do something!");
                        break;
                    }
                case 506:
                    {
                        Change("Cthulhu", "Let's look around town. Maybe we'll find a clue as to how this disease can be reversed.");
                        break;
                    }
                case 507:
                    {
                        Change("", "Upon entering the water shrine, you discover an old man.");
                        break;
                    }
                case 508:
                    {
                        Change("Cthulhu", "Hey! Old Man!");
                        break;
                    }
                case 509:
                    {
                        Change("Dacre Happy", "Welcome, welcome! Dacre is the name! I'm too old to be real, but I'm glad I'm here to meet you!");
                        break;
                    }
                case 510:
                    {
                        Change("Cthulhu", "Who is this guy?");
                        break;
                    }
                case 511:
                    {
                        Change("Dacre Happy", "Dacre is the name! I'm too..");
                        break;
                    }
                case 512:
                    {
                        Change("Cthulhu", "Yes, yes, I heard you. You're off your rocker.");
                        break;
                    }
                case 513:
                    {
                        Change("Dacre Happy", "Aye, the brain is a wee bit addled from the years. Brain, shbrain. Ho, ho, ho!");
                        break;
                    }
                case 514:
                    {
                        Change("Umi", "Could it be the fabled giver of gifts? No, it can't be. But maybe...");
                        break;
                    }
                case 515:
                    {
                        Change("Dacre Happy", "I'm glad you came! Deep within this shrine is a pool of magical water. It's essential we get some. Forgot why.");
                        break;
                    }
                case 516:
                    {
                        Change("Umi", "To help the sick people in Kingsport.");
                        break;
                    }
                case 517:
                    {
                        Change("Dacre Disgust", "No, that's not it.");
                        break;
                    }
                case 518:
                    {
                        Change("Dacre", "Something about sick people in Kingsport.");
                        break;
                    }
                case 519:
                    {
                        Change("Cthulhu", "This old man is hopeless, but he has a magic staff so he must be good for something. Join my party!");
                        break;
                    }
                case 520:
                    {
                        Change("Dacre", "A party? Why, yes, I like parties.");
                        break;
                    }
                case 521:
                    {
                        Change("", "Old man, Dacre, has joined your party!");
                        break;
                    }
                case 522:
                    {
                        Change("October", "We don't have much time. We must find that magic pool of water before more people die.");
                        break;
                    }
                case 523:
                    {
                        Change("Paws", "We have no need to go here as of now.");
                        break;
                    }
                case 524:
                    {
                        Change("October", "Agreed. There is a city to the northwest. We should go there before exploring strange dungeons.");
                        break;
                    }
                case 525:
                    {
                        Change("October", "The pool of magic healing water!");
                        break;
                    }
                case 526:
                    {
                        Change("Umi", "I'l just scoop up a bit into these water bottles...");
                        break;
                    }
                case 527:
                    {
                        Change("", "A shoggoth crawls out of the pool!");
                        break;
                    }
                case 528:
                    {
                        Change("Umi Fear", "Ahh!");
                        break;
                    }
                case 529:
                    {
                        Change("", "The shoggoth leaps at Umi!");
                        break;
                    }
                case 530:
                    {
                        Change("Umi Fear", "No!!!");
                        break;
                    }
                case 531:
                    {
                        Change("Cthulhu Angry", "Not on my watch!");
                        break;
                    }
                case 532:
                    {
                        Change("Cthulhu Angry", "NO ONE lays a finger on my groupie!");
                        break;
                    }
                case 533:
                    {
                        Change("Umi", "You saved me!");
                        break;
                    }
                case 534:
                    {
                        Change("Cthulhu Angry", "By the time I'm through with this shoggoth, there won't be enough left to traumatize a toddler!");
                        break;
                    }
                case 535:
                    {
                        Change("", "With the shoggoth defeated, Cthulhu and his party fill their bottles with the magical healing water and return to Kingsport.");
                        break;
                    }
                case 536:
                    {
                        Change("Cthulhu Happy", "Drink up.");
                        break;
                    }
                case 537:
                    {
                        Change("Umi Happy", "Here you go.");
                        break;
                    }
                case 538:
                    {
                        Change("", "Everyone has been healed!");
                        break;
                    }
                case 539:
                    {
                        Change("", "Cthulhu has saved the day yet again!");
                        break;
                    }
                case 540:
                    {
                        Change("", "Cthulhu has gained 100 hero points!");
                        break;
                    }
                case 541:
                    {
                        Change("", "But he is not yet a true hero.");
                        break;
                    }
                case 542:
                    {
                        Change("Cthulhu Disgust", "Fhtagn! There is no pleasing you!");
                        break;
                    }
                case 543:
                    {
                        Change("", "Thanks to your efforts, the port is back in operation. You can journey to the north now!");
                        break;
                    }
                case 544:
                    {
                        Change("", "Also, you have a bit of magic water left over. You have gained 5 potions!");
                        break;
                    }
                case 545:
                    {
                        Change("Umi Happy", "Thank you again for saving me from that awful Shoggoth.");
                        break;
                    }
                case 546:
                    {
                        Change("Cthulhu", "Think nothing of it. I couldn't let my number one fan get shoggothed after all. Besides, you have a certain Umi-ness to you that I wouldn't be able to find elsewhere.");
                        break;
                    }
                case 547:
                    {
                        Change("Umi Happy", "Thank you!");
                        break;
                    }
                case 548:
                    {
                        Change("Sharpe", "Methinks Umi's crush may no longer be unrequited.");
                        break;
                    }
                case 549:
                    {
                        Change("Cthulhu", "Shut up, sword man!");
                        break;
                    }
                case 550:
                    {
                        Change("Dacre Laugh", "I don't know what's happening but I don't care. Onward to adventure!");
                        break;
                    }
                case 551:
                    {
                        Change("October Happy", "To the port!");
                        break;
                    }
                case 552:
                    {
                        Change("Cthulhu", "I sense a dark power dwells within this volcano. Probably a demon or a dragon. Maybe a demon dragon.");
                        break;
                    }
                case 553:
                    {
                        Change("October Fear", "Those poor villagers are in danger.");
                        break;
                    }
                case 554:
                    {
                        Change("Umi", "We must save them!");
                        break;
                    }
                case 555:
                    {
                        Change("Cthulhu", "Looks like it's up to Cthulhu to save the day yet again.");
                        break;
                    }
                case 556:
                    {
                        Change("", "Our band of adventurers approaches the summit of the volcano.");
                        break;
                    }
                case 557:
                    {
                        Change("Paws", "So where's the monster?");
                        break;
                    }
                case 558:
                    {
                        Change("", "A dragon bursts out of the lava!");
                        break;
                    }
                case 559:
                    {
                        Change("Umi", "Woah!");
                        break;
                    }
                case 560:
                    {
                        Change("Cthulhu", "Don't worry! I'll handle this!");
                        break;
                    }
                case 561:
                    {
                        Change("Umi", "He looks so small!");
                        break;
                    }
                case 562:
                    {
                        Change("Sharpe", "We should probably help him.");
                        break;
                    }
                case 563:
                    {
                        Change("October", "Let's go!");
                        break;
                    }
                case 564:
                    {
                        Change("Ember", "I give up! Don't kill me!");
                        break;
                    }
                case 565:
                    {
                        Change("Cthulhu", "Cthulhu triumphs again!");
                        break;
                    }
                case 566:
                    {
                        Change("", "Cthulhu has saved the villagers from the demon dragon, Ember!");
                        break;
                    }
                case 567:
                    {
                        Change("", "Cthulhu has gained 150 hero points!");
                        break;
                    }
                case 568:
                    {
                        Change("", "Cthulhu is almost a true hero!");
                        break;
                    }
                case 569:
                    {
                        Change("Cthulhu", "Almost? Didn't you see how I schooled that dragon?");
                        break;
                    }
                case 570:
                    {
                        Change("Umi Happy", "I thought you were awesome!");
                        break;
                    }
                case 571:
                    {
                        Change("Cthulhu Happy", "Thanks!");
                        break;
                    }
                case 572:
                    {
                        Change("Cthulhu", "Dragon, I will only spare you on one condition! That you become my loyal follower!");
                        break;
                    }
                case 573:
                    {
                        Change("Ember", "Eh, beats death. I accept.");
                        break;
                    }
                case 574:
                    {
                        Change("", "The demon dragon, Ember, has joined your party!");
                        break;
                    }
                case 575:
                    {
                        Change("Cthulhu", "Let's get out of here.");
                        break;
                    }
                case 576:
                    {
                        Change("", "With Ember the dragon on your team, you can better explore the world around you.");
                        break;
                    }
                case 577:
                    {
                        Change("", "Just press " + custombuttons[0] + " at any time on the world map to fly up into the air! Press " + custombuttons[1] + " or " + custombuttons[0] + " to land.");
                        break;
                    }
                case 578:
                    {
                        Change("October", "Now that we can fly anywhere we want, I recommend we travel to Innsmouth. It's a dark town full of cultists - there's bound to be some heroic deeds to be done there!");
                        break;
                    }
                case 579:
                    {
                        Change("Cthulhu", "Ah, good old Innsmouth. Home of many of my most loyal followers.");
                        break;
                    }
                case 580:
                    {
                        Change("October", "Innsmouth is on a small island off the west coast between Miskatonia and Dunwitch.");
                        break;
                    }
                case 581:
                    {
                        Change("Umi", "To Innsmouth!");
                        break;
                    }
                case 582:
                    {
                        Change("Cthulhu", "Ah, Innsmouth. Home away from home. Where everyone is rude and surly all the time. It's good to be back.");
                        break;
                    }
                case 583:
                    {
                        Change("Paws", "It's getting late. We should find a place to stay.");
                        break;
                    }
                case 584:
                    {
                        Change("Cthulhu", "Good thinking. No visit to Innsmouth would be complete without a stay at the Innsmouth Inn. To sleep!");
                        break;
                    }
                case 585:
                    {
                        Change("Inn Woman", "Why if it isn't Lord Cthulhu! Let me show you to your room.");
                        break;
                    }
                case 586:
                    {
                        Change("Cthulhu", "Thank you.");
                        break;
                    }
                case 587:
                    {
                        Change("", "Night falls on Innsmouth.");
                        break;
                    }
                case 588:
                    {
                        Change("", "Cthulhu and his party are getting some much needed rest, when suddenly...");
                        break;
                    }
                case 589:
                    {
                        Change("", "The villagers attack!");
                        break;
                    }
                case 590:
                    {
                        Change("", "Thwak!");
                        break;
                    }
                case 591:
                    {
                        Change("Cthulhu", "Idiots! I was having a dream about taking over the world!");
                        break;
                    }
                case 592:
                    {
                        Change("", "The villagers have been thoroughly thwacked!");
                        break;
                    }
                case 593:
                    {
                        Change("Cthulhu Angry", "How dare you break into my room! You're only supposed to do that with outsiders!");
                        break;
                    }
                case 594:
                    {
                        Change("Inn Man", "My apologies, Lord Cthulhu, but Lord Dagon told us to attack everyone who came to Innsmouth, even your lordship!");
                        break;
                    }
                case 595:
                    {
                        Change("Cthulhu Angry", "Dagon is trying to take over my cult? The nerve! I'd better pay old Dagon a little visit. To the Marsh gold foundry!");
                        break;
                    }
                case 596:
                    {
                        Change("Umi Happy", "To the foundry!");
                        break;
                    }
                case 597:
                    {
                        Change("Umi", "Um...where's that?");
                        break;
                    }
                case 598:
                    {
                        Change("Inn Man", "Lord Dagon can be found in the deepest part of the factory in the east part of town. I'll tell the guards to get out of your way.");
                        break;
                    }
                case 599:
                    {
                        Change("", "You have found Dagon!");
                        break;
                    }
                case 600:
                    {
                        Change("", "Dagon! Who do you think you are, stealing my cultists!");
                        break;
                    }
                case 601:
                    {
                        Change("Dagon", "Hello, Cthulhu. Or should I say, Cthulhu the Hero! Pwah!");
                        break;
                    }
                case 602:
                    {
                        Change("Dagon", "You used to be one of the great old ones! Now, you're nothing but the lapdog of the humans! Steal your cultists? You don't deserve cultists!");
                        break;
                    }
                case 603:
                    {
                        Change("Cthulhu Disgust", "That's not true! That's impossible! I deserve cultists! Tell him, Umi!");
                        break;
                    }
                case 604:
                    {
                        Change("Umi Laugh", "Well, you are a pretty swell guy! Do swell guys get cultists?");
                        break;
                    }
                case 605:
                    {
                        Change("Dagon", "Poor, poor Cthulhu. Let me put you out of your misery!");
                        break;
                    }
                case 606:
                    {
                        Change("Dagon", "How can this be?");
                        break;
                    }
                case 607:
                    {
                        Change("", "Dagon has been destroyed.");
                        break;
                    }
                case 608:
                    {
                        Change("", "Cthulhu gains 500 hero points!");
                        break;
                    }
                case 609:
                    {
                        Change("", "A light appears above Cthulhu.");
                        break;
                    }
                case 610:
                    {
                        Change("Cthulhu", "What is happening?");
                        break;
                    }
                case 611:
                    {
                        Change("", "Cthulhu has become a true hero!","Cthulhu's stats increase by 50!");
                        break;
                    }
                case 612:
                    {
                        Change("Sharpe Fear", "Oh no!");
                        break;
                    }
                case 613:
                    {
                        Change("October Fear", "Is Cthulhu going to devour the world now?");
                        break;
                    }
                case 614:
                    {
                        Change("Paws Fear", "All that work for naught.");
                        break;
                    }
                case 615:
                    {
                        Change("Dacre Fear", "I like cheesecake.");
                        break;
                    }
                case 616:
                    {
                        Change("Umi Fear", "No!");
                        break;
                    }
                case 617:
                    {
                        Change("", "Power rushes into Cthulhu!");
                        break;
                    }
                case 618:
                    {
                        Change("Umi", "I believe in you, Cthulhu!");
                        break;
                    }
                case 619:
                    {
                        Change("Umi", "I love yo..asgh! nfazdfz!");
                        break;
                    }
                case 620:
                    {
                        Change("", "Everyone is now insane!");
                        break;
                    }
                case 621:
                    {
                        Change("", "Game over.","Return of Cthulhu.");
                        break;
                    }
                case 622:
                    {
                        Change("", "Wait, what? You don't want Cthulhu to destroy the world?");
                        break;
                    }
                case 623:
                    {
                        Change("", "Don't be ridiculous! That's what Cthulhu does! He brings insanity to the world and eats his followers! Haven't you read the books?");
                        break;
                    }
                case 624:
                    {
                        Change("", "Fine. Have it your way. I'll rewind and give you the super happy ending.");
                        break;
                    }
                case 625:
                    {
                        Change("", "Goodbye artistic integrity. Goodbye any last vestige of adhering to the source material.");
                        break;
                    }
                case 626:
                    {
                        Change("Cthulhu Happy", "Yes, I AM a true hero!");
                        break;
                    }
                case 627:
                    {
                        Change("Cthulhu", "I could reclaim my forbidden power and destroy the world, but I choose not to. My adventures have taught me the power of love, friendship, and heroism.");
                        break;
                    }
                case 628:
                    {
                        Change("", "Gack.");
                        break;
                    }
                case 629:
                    {
                        Change("Umi Laugh", "I love you, Cthulhu!");
                        break;
                    }
                case 630:
                    {
                        Change("Cthulhu Laugh", "I love you, too!");
                        break;
                    }
                case 631:
                    {
                        Change("", "Bleh.");
                        break;
                    }
                case 632:
                    {
                        Change("", "Enough of this!");
                        break;
                    }
                case 633:
                    {
                        Change("", "There will be no super happy ending!");
                        break;
                    }
                case 634:
                    {
                        Change("", "A mysterious voice begins to speak!");
                        break;
                    }
                case 635:
                    {
                        Change("", "\"Foolish Cthulhu! You have betrayed your destiny in vain! Arise great R'lyeh!\"");
                        break;
                    }
                case 636:
                    {
                        Change("", "And from the bottom of the sea...");
                        break;
                    }
                case 637:
                    {
                        Change("", "The lost city of R'lyeh rises!");
                        break;
                    }
                case 638:
                    {
                        Change("", "\"Before long, the inhabitants of R'lyeh will swarm over this land, bringing death and insanity to all!\"");
                        break;
                    }
                case 639:
                    {
                        Change("Cthulhu Angry", "Not if I get to them first!");
                        break;
                    }
                case 640:
                    {
                        Change("", "\"Yes, by all means. Come to R'lyeh. Be a hero. Die a hero.\"");
                        break;
                    }
                case 641:
                    {
                        Change("Sharpe Happy", "The fight will be difficult, but together we will succeed.");
                        break;
                    }
                case 642:
                    {
                        Change("October Happy", "I've always wanted to visit R'lyeh!");
                        break;
                    }
                case 643:
                    {
                        Change("Ember Happy", "Finally, a real challenge!");
                        break;
                    }
                case 644:
                    {
                        Change("Paws Happy", "It all comes down to this.");
                        break;
                    }
                case 645:
                    {
                        Change("Dacre Happy", "Lead the way!");
                        break;
                    }
                case 646:
                    {
                        Change("Umi Happy", "We can do it! I know we can!");
                        break;
                    }
                case 647:
                    {
                        Change("Cthulhu Happy", "It's Cthulhu time!");
                        break;
                    }
                case 648:
                    {
                        Change("", "\"Come to R'lyeh, if you dare!\"");
                        break;
                    }
                case 649:
                    {
                        Change("Cthulhu", "This is it! R'lyeh!");
                        break;
                    }
                case 650:
                    {
                        Change("Dash", "Stop right, there, fiend!");
                        break;
                    }
                case 651:
                    {
                        Change("Elonalina", "We have gathered the seven holy crystals...");
                        break;
                    }
                case 652:
                    {
                        Change("Switchblade", "And have the power to stop you.");
                        break;
                    }
                case 653:
                    {
                        Change("Dash", "Raising R'lyeh to the surface. How predictable. Your evil stop here!");
                        break;
                    }
                case 654:
                    {
                        Change("Umi", "Wait! He's a good guy! We're the heroes!");
                        break;
                    }
                case 655:
                    {
                        Change("Cthulhu Disgust", "Don't bother. The only thing these guys will listen to is a swift kick to the head.");
                        break;
                    }
                case 656:
                    {
                        Change("Sharpe", "That was surprisingly easy.");
                        break;
                    }
                case 657:
                    {
                        Change("Cthulhu", "Easy indeed.");
                        break;
                    }
                case 658:
                    {
                        Change("Cthulhu", "We can't afford to be distracted. We must press on!");
                        break;
                    }
                case 659:
                    {
                        Change("", "You approach the giant golem Cthulhu!");
                        break;
                    }
                case 660:
                    {
                        Change("Cthulhu Angry", "No mere golem is going to conquer the world without my permission!");
                        break;
                    }
                case 661:
                    {
                        Change("Cthulhu Angry", "For the sake of the world, we must win!");
                        break;
                    }
                case 662:
                    {
                        Change("", "Golthulhu leaps into action!");
                        break;
                    }
                case 663:
                    {
                        Change("Umi Happy", "We deactivated the Golthulhu!");
                        break;
                    }
                case 664:
                    {
                        Change("Azathoth", "Better than I expected.");
                        break;
                    }
                case 665:
                    {
                        Change("Sharpe", "Where are we?");
                        break;
                    }
                case 666:
                    {
                        Change("Azathoth", "Welcome to my domain! Come to me if you dare!");
                        break;
                    }
                case 667:
                    {
                        Change("", "You look at the defeated Golthulhu and are sucked into Azathoth's domain!");
                        break;
                    }
                case 668:
                    {
                        Change("Azathoth", "I am one who knows the vastness of space.");
                        break;
                    }
                case 669:
                    {
                        Change("Azathoth", "I was there when you crawled out of the ocean for the first time, an old one in embryo.");
                        break;
                    }
                case 670:
                    {
                        Change("Azathoth", "Your power is naught compared to mine. Now die for your insolence!");
                        break;
                    }
                case 671:
                    {
                        Change("", "You have done the unthinkable. You have slain Azathoth!");
                        break;
                    }
                case 672:
                    {
                        Change("", "Cthulhu has saved the world!");
                        break;
                    }
                case 673:
                    {
                        Change("", "Which world? All of them!");
                        break;
                    }
                case 674:
                    {
                        Change("", "The last R'lyehian is in captivity. The world is at peace.");
                        break;
                    }
                case 675:
                    {
                        Change("", "Many months pass.");
                        break;
                    }
                case 676:
                    {
                        Change("", "And now, behold the dawn of a new day. The final day.");
                        break;
                    }
                case 677:
                    {
                        Change("Cthulhu", "Goodbye! I'll never forget all of you!");
                        break;
                    }
                case 678:
                    {
                        Change("Paws", "It is time to go.");
                        break;
                    }
                case 679:
                    {
                        Change("", "Cthulhu begins to board the newly repaired space ship.");
                        break;
                    }
                case 680:
                    {
                        Change("", "Behind him, a lovely maiden silently weeps.");
                        break;
                    }
                case 681:
                    {
                        Change("", "Cthulhu turns back...");
                        break;
                    }
                case 682:
                    {
                        Change("", "and stretches out his hand...");
                        break;
                    }
                case 683:
                    {
                        Change("Cthulhu", "Come with me, Umi.");
                        break;
                    }
                case 684:
                    {
                        Change("", "The end.");
                        break;
                    }
                case 685:
                    {
                        Change("", "Congratulations on completing Cthulhu Saves the World!");
                        break;
                    }
                case 686:
                    {
                        Change("", "Be sure to save your game (and your records in the Necronomicon)!");
                        break;
                    }
                case 687:
                    {
                        Change("", "Save your victory!");
                        break;
                    }
                case 688:
                    {
                        Change("", "Be sure to try out the unlocked Bonus Modes!");
                        break;
                    }
                case 689:
                    {
                        Change("Cthulhu Disgust", "A live starfish in your hair...and people think I'm disgusting!");
                        break;
                    }
                case 690:
                    {
                        Change("Umi Happy", "Let's head back to the cafe in Miskatonia. It's party time!");
                        break;
                    }
                case 691:
                    {
                        Change("Umi", "Sharpe, doesn't it dull your blade walking around on it like that?");
                        break;
                    }
                case 692:
                    {
                        Change("Sharpe", "Oh, I don't actually walk on my blade. It just looks like I do. I actually use magic to hover slightly above the ground.");
                        break;
                    }
                case 693:
                    {
                        Change("Umi", "I wish I could use magic to hover. My feet are so tired from all the walking we do.");
                        break;
                    }
                case 694:
                    {
                        Change("Sharpe", "You know it's pretty tiring to hover. It's not like it's a free ride or something.");
                        break;
                    }
                case 695:
                    {
                        Change("Umi Happy", "Oh? Then I guess it's walking for me!");
                        break;
                    }
                case 696:
                    {
                        Change("Umi", "October, how did you get to become a necromancer?");
                        break;
                    }
                case 697:
                    {
                        Change("October", "It just sort of runs in my family. Plus, with my name being October, it just felt right to get involved in the occult.");
                        break;
                    }
                case 698:
                    {
                        Change("Umi", "Becoming something because of your name? I wonder what that's like.");
                        break;
                    }
                case 699:
                    {
                        Change("October", "The town of Providence lies beyond the Ghost Forest. We should probably make that our next goal.");
                        break;
                    }
                case 700:
                    {
                        Change("Umi", "I wonder why no one has noticed this space ship other than the rancher.");
                        break;
                    }
                case 701:
                    {
                        Change("Paws", "That's easy to explain. The ship has a cloaking device that is only disabled when we activate the tractor beam.");
                        break;
                    }
                case 702:
                    {
                        Change("Umi", "Cloaking device? Tractor beam? Huh?");
                        break;
                    }
                case 703:
                    {
                        Change("Paws", "Forget about it.");
                        break;
                    }
                case 704:
                    {
                        Change("Cthulhu", "How convenient that the space ship crashed in just precisely the right spot to block the river and let us progress.");
                        break;
                    }
                case 705:
                    {
                        Change("Paws", "Indeed. It's like something out of a video game.");
                        break;
                    }
                case 706:
                    {
                        Change("Umi", "We have to save the people of Kingsport! I'm sure if we ask around, we'll get an idea of where we should go next.");
                        break;
                    }
                case 707:
                    {
                        Change("Sharpe", "It's a good thing we showed up, Dacre. Your offensive capabilities are minimal - you wouldn't be able to defeat the monsters here in the Water Shrine by yourself.");
                        break;
                    }
                case 708:
                    {
                        Change("Dacre", "This old man has a few secrets up his sleeve. Ho ho ho!");
                        break;
                    }
                case 709:
                    {
                        Change("Umi Laugh", "Santa for sure.");
                        break;
                    }
                case 710:
                    {
                        Change("Ember", "If you wish to take to the skies, just press " + custombuttons[0] + " while on the world map.");
                        break;
                    }
                case 711:
                    {
                        Change("Umi Happy", "Don't forget to head to Innsmouth (an island between Dunwitch and Miskatonia) when we're done exploring!");
                        break;
                    }
                case 712:
                    {
                        Change("October", "Finally, it's time to explore R'lyeh!");
                        break;
                    }
                case 713:
                    {
                        Change("Dacre", "The cliffs here look strangely familiar. Ho ho ho!");
                        break;
                    }
                case 714:
                    {
                        Change("Cthulhu", "This is it! Time for the final battle!");
                        break;
                    }
                case 715:
                    {
                        Change("Umi", "Well, technically it's not the final battle since there is that secret super-boss.");
                        break;
                    }
                case 716:
                    {
                        Change("Cthulhu", "Shh! That's a secret!");
                        break;
                    }
                case 717:
                    {
                        Change("Umi Happy", "You can tell a lot about a person based on their blood type. For example, I have B Positive blood, so I'm a really energetic person! What kind of blood do you have, Cthulhu?");
                        break;
                    }
                case 718:
                    {
                        Change("Cthulhu", "Ink.");
                        break;
                    }
                case 719:
                    {
                        Change("Umi", "Ink? I'm not sure what personality ink goes with.");
                        break;
                    }
                case 720:
                    {
                        Change("Paws", "Uranium blood here.");
                        break;
                    }
                case 721:
                    {
                        Change("Ember", "Acid.");
                        break;
                    }
                case 722:
                    {
                        Change("Umi Disgust", "Is there anyone here with normal blood?!");
                        break;
                    }
                case 723:
                    {
                        Change("Dacre Happy", "I forgot!");
                        break;
                    }
                case 724:
                    {
                        Change("October", "Pain. What I feel when I bleed in the dark recesses in my soul. I linger for the light but yearn for the darkness.");
                        break;
                    }
                case 725:
                    {
                        Change("Umi Disgust", "Agh!");
                        break;
                    }
                case 726:
                    {
                        Change("Umi Happy", "I love sailing! The smell of the sea, the roll of the waves...");
                        break;
                    }
                case 727:
                    {
                        Change("Sharpe Sad", "So...very...sick.");
                        break;
                    }
                case 728:
                    {
                        Change("October", "How does a sword get sea sick anyway?");
                        break;
                    }
                case 729:
                    {
                        Change("Sharpe Sad", "I'm don't know...ugh!");
                        break;
                    }
                case 730:
                    {
                        Change("October", "And yet you don't get motion sickness when you're slicing up bad guys? Strange.");
                        break;
                    }
                case 731:
                    {
                        Change("Umi", "Paws, I don't know how to ask this, but...are you a, you know...");
                        break;
                    }
                case 732:
                    {
                        Change("Paws", "Spit it out.");
                        break;
                    }
                case 733:
                    break;
                case 734:
                    {
                        Change("Umi", "Are you a boy alien or a girl alien?");
                        break;
                    }
                case 735:
                    {
                        Change("Paws Laugh", "Hahahahaha!");
                        break;
                    }
                case 736:
                    {
                        Change("Paws", "In my race, there are no boys or girls. Each individual has their own unique gender.");
                        break;
                    }
                case 737:
                    {
                        Change("October", "Intriguing.");
                        break;
                    }
                case 738:
                    {
                        Change("Umi", "Zuh? What should we call you, then?");
                        break;
                    }
                case 739:
                    {
                        Change("Paws", "'He' will be fine.");
                        break;
                    }
                case 740:
                    {
                        Change("Umi Happy", "Okay!");
                        break;
                    }
                case 741:
                    {
                        Change("Umi Happy", "Paws is a boy kitty!");
                        break;
                    }
                case 742:
                    {
                        Change("Paws", "Why do I even bother?");
                        break;
                    }
                case 743:
                    {
                        Change("Sharpe", "A seasoned warrior never loses his lunch on the battlefield. Gurgh!");
                        break;
                    }
                case 744:
                    {
                        Change("Old Man", "The higher your strength, the more damage your physical attacks and skills will deal.");
                        break;
                    }
                case 745:
                    {
                        Change("Old Man", "Magic affects the power of spells!");
                        break;
                    }
                case 746:
                    {
                        Change("Old Man", "Agility determines who goes first in combat! Have a higher agility than the monsters to save yourself some pain.");
                        break;
                    }
                case 747:
                    {
                        Change("Old Man", "Vitality determines your defense against physical attacks and will determines your magic defense.");
                        break;
                    }
                case 748:
                    {
                        Change("Old Man", "Now that you understand what each stat does, build the ultimate team of heroes!");
                        break;
                    }
                case 749:
                    {
                        Change("Director", "Welcome to the Cthulhu Saves the World director's cut commentary! Scattered throughout the game are a number of question marks like this one. Talk to each one to go behind the scenes and learn about the game's development!");
                        break;
                    }
                case 750:
                    {
                        Change("Director", "From the original design document plan for the beginning of the game:", "Underwater Palace of Cthulhu - Begins with control of Cthulhu in his powerful evil state. An easily won battle with a group of heroes serves as an introduction to combat. Basically, let the player have fun being very overpowered right at the start of the game to give them a good demo experience. After the battle, a cut scene where it sets up the premise of the game (loses his power, has to regain it).");
                        break;
                    }
                case 751:
                    {
                        Change("Director", "In the end, we scrapped this idea. With only 8 minutes for the trial experience (with the XBLIG version), we decided that it was more important to get the player into the main part of the game as soon as possible and so we created the opening that you can see in the game.");
                        break;
                    }
                case 752:
                    {
                        Change("Director", "Speaking of the opening, we wanted to show off our new map engine for Cthulhu Saves the World in the demo, so we made sure that the player has to walk under a bridge in the first couple of minutes. Ooh! Multiple layers on a single map! Sadly, not one review for the game mentioned the joys of walking under bridges - all that work for naught.");
                        break;
                    }
                case 753:
                    {
                        Change("Director", "As we neared completion of the game, we made a discovery - the layouts on some of our dungeons were too complicated and players were getting lost. Including some sort of sophisticated mapping system would have taken a lot of time that we didn't have so instead, we added lanterns in some of the dungeons to help guide the player to the next area.");
                        break;
                    }
                case 754:
                    {
                        Change("Director", "The three generic heroes that Cthulhu faces is one of the few story elements in the game that was originally proposed by Hal Fennimore (the artist). We were planning on integrating them more tightly with the plot and making them a recurring element, but after I put them in the first dungeon, I promptly forgot about them. Whoops. The new Cthulhu's Angels mode rectifies this somewhat though.");
                        break;
                    }
                case 755:
                    {
                        Change("Director", "In an early playtest build of the game, there was no restore point before the Star Terror boss. After several complaints from players reaching the boss and dying because they were out of MP (and perhaps forgetting to save as well since they were used to only saving at restore points), we fixed this and added restore points before pretty much every boss in the game.");
                        break;
                    }
                case 756:
                    {
                        Change("Director", "Cthulhu and Umi looking over the mountain cliff with a sunrise behind them was one of the very first screenshots we released for the game. I wanted to show off the improvements we had made to the engine and besides, there are few things more heroic than a squid man standing on top of a cliff with a sword in hand.");
                        break;
                    }
                case 757:
                    {
                        Change("Director", "An early version of the Star Terror boss had the difficulty all messed up - it was easy to cheese if you repeatedly used ailment attacks since that would keep it in a perpetual lock, but if you didn't, you were toast. Before release, we upped its ailment resistance a tad while simultaneously lowering its power to make it more manageable.");
                        break;
                    }
                case 758:
                    {
                        Change("Director", "All of the town names are based on various locations associated with H.P. Lovecraft and his work. The towns were named fairly late in development so to this day, I still refer to them by names like Volcano Town and Zombie City. Also, we were originally going to name one of the towns Arkham, however due to that name's use in other works, we decided we would be better off playing it safe and not including it.");
                        break;
                    }
                case 759:
                    {
                        Change("Director", "For the opening movie that plays before the title screen, I had the idea of focusing on a Miskatonic University professor who had been driven insane by dreams of Cthulhu saving the world and not destroying it like the literature said he should. The cutscene would take place in an insane asylum, but Hal rightly pointed out that our world had no asylum map in it and it was too late to put one in. In the end, we decided to scrap the idea.");
                        break;
                    }
                case 760:
                    {
                        Change("Director", "See that Blacksmith? Unlike most of the character sprites in the game, the blacksmith sprite only consists of 1 image. No point in making more if he's only going to be facing down all the time!");
                        break;
                    }
                case 761:
                    {
                        Change("Director", "In an early version of the game's design, we intended to do a full fledged dating sim segment here between Cthulhu and Umi. Sadly, this got cut due to time constraints.");
                        break;
                    }
                case 762:
                    {
                        Change("Director", "Beltman, of course, is a reference to Tetsuya Nomura's love of sticking belts all over the place in his character designs.");
                        break;
                    }
                case 763:
                    {
                        Change("Director", "The town music didn't change much from its original version to what's actually in the game, but it did change in one important way. The original version had a ten second intro before the main body of the music started. By moving this intro to the end of the song, the overall feel of the music changed from a ballroom dance theme to the small rural town theme we were looking for.");
                        break;
                    }
                case 764:
                    {
                        Change("Director", "The Shane reference was my wife's. It's all her fault!");
                        break;
                    }
                case 765:
                    {
                        Change("Director", "This cave tile set is a remake of the one we used for caves in Breath of Death VII. Like the improvements?");
                        break;
                    }
                case 766:
                    {
                        Change("Director", "At one point, we were planning on giving each bonus dungeon its own story, but when development was running late, we ended up scrapping this idea and so the later bonus dungeons all turned into optional treasure hunts.");
                        break;
                    }
                case 767:
                    {
                        Change("Director", "Can you spot all of the references in the list of heroes given when you first enter the Shrine of Heroes?");
                        break;
                    }
                case 768:
                    {
                        Change("Director", "One of the many ways that Cthulhu Saves the World is better than Breath of Death VII: The Beginning is in its inclusion of genre-defying puzzles. A locked door and a switch to unlock this door? Genius!");
                        break;
                    }
                case 769:
                    {
                        Change("Director", "Stat boosting items are a common feature in many RPGs, however many players have a tendency to hoard items that they discover instead of using them. Our solution? Make the stat boost occur automatically once you discover it.");
                        break;
                    }
                case 770:
                    {
                        Change("Director", "Sharpe was originally going to fly around in the air, but his sprite sliding around on his blade was just too funny so we went with that instead.");
                        break;
                    }
                case 771:
                    {
                        Change("Director", "All of my games to date have featured zombies in a prominent role. There's Breath of Death VII and Molly the Were-Zompire, both of which have zombies as playable characters (or hybrid zombies in the case of Molly). There's Epiphany in Spaaace! where one of the storylines focuses on a zombie-like race. And of course, there's this game where an entire dungeon is focused on zombies.");
                        break;
                    }
                case 772:
                    {
                        Change("Director", "What's next for Melbenix Games? Is it another zombie game? Stay tuned!");
                        break;
                    }
                case 773:
                    {
                        Change("Director", "October as the name of our Goth necromancer? Too obvious? How about Umi (ocean in Japan) for the ocean-loving heroine? Ember for the fire dragon? Sharpe for the sword? Paws for the cat? Hitting a bunch of random keys on my keyboard for the priest? Yeah, naming stuff isn't really my thing.");
                        break;
                    }
                case 774:
                    {
                        Change("Director", "When I was playtesting this dungeon, I discovered a horrible mistake  - there weren't enough random encounters! It turns out that the random encounter step count was resetting every time the player switched maps. Switching maps happens frequently here with all of the buildings that the player needs to go through. In its early form, you could go through the entire city with only running into a couple of battles. Rather than reprogram the whole thing, I just lowered the required count to run into an encounter in this one dungeon. If you walk back and forth, you'll get into battles much more frequently here than in other dungeons, but if you go explore normally, the rate is about the same due to the map switching.");
                        break;
                    }
                case 775:
                    {
                        Change("Director", "Originally, we were going to have two versions of this city - one with zombies and one without. In the end, creating two versions of the city was more work than I wanted to do so I came up with idea of the zombies turning good instead of disappearing. We saved a lot of time and I think the story ended up being funnier this way anyway.");
                        break;
                    }
                case 776:
                    {
                        Change("Director", "In an early build of the game, there was a bug that let you skip this dungeon. The inside of the ghost forest on the world map didn't have proper obstruction mapping so you could enter the forest dungeon from the south side, immediately exit, walk through the forest on the world map, enter the north entrance, and immediately exit to skip the whole thing. Needless to say, we fixed this before release.");
                        break;
                    }
                case 777:
                    {
                        Change("Director", "The ghost forest dungeon is constructed in a way different than any other location in the game. Instead of strictly using our normal tile system, here, trees are pasted directly onto certain locations. The whole process required a lot of annoyingly difficult custom code to get working correctly and the end result wasn't any better looking than the other dungeons so we're definitely not going to do that again.");
                        break;
                    }
                case 778:
                    {
                        Change("Director", "My love of killer squirrels comes partially from my past experiences with a certain collectable card game and partially because my wife is positive that squirrels are the single most evil type of creature in existence.");
                        break;
                    }
                case 779:
                    {
                        Change("Director", "The Ape Princess is one of the more obscure Lovecraftian references in the game. I love how the monster art for the Ape Princess doesn't look anything like a princess.");
                        break;
                    }
                case 780:
                    {
                        Change("Director", "The Itozumaki monster name comes from the name of Japanese horror manga writer, Junji Ito, best known for his Uzumaki series. Junji Ito has acknowledged Lovecraft as one of his influences so it seemed appropriate to me to give him a nod in our Lovecraftian RPG.");
                        break;
                    }
                case 781:
                    {
                        Change("Director", "Moo!");
                        break;
                    }
                case 782:
                    {
                        Change("Director", "In Breath of Death VII, we tied random encounter setups to maps and locations. In Cthulhu Saves the World, we did things a little differently. In dungeons, it would determine the monster setup based on how many battles you had already fought there so that the monster groupings get more difficult later on. On the world map, we don't look at location at all (outside of which tile type you're standing on) - instead, we look at how far you are into the story and select an appropriate group of foes based on that.");
                        break;
                    }
                case 783:
                    {
                        Change("Director", "Speaking of which, try fighting a battle in a swamp near the end of the game for a Breath of Death VII throwback.");
                        break;
                    }
                case 784:
                    {
                        Change("Director", "I think Hal put all of these tombstones in this dungeon just so he could laugh at me when I had to write text for each and every one of them.");
                        break;
                    }
                case 785:
                    {
                        Change("Director", "Hal sent me this map early on, but I didn't actually notice this hidden room until near the end of development. I was very surprised that I had overlooked it for so long.");
                        break;
                    }
                case 786:
                    {
                        Change("Director", "I thought of several different ways to handle to handle the water rising and lowering in this dungeon, but in the end, the solution we went with was pretty simple - create 2 maps for each section, one with water, one without.");
                        break;
                    }
                case 787:
                    {
                        Change("Director", "One of the screenshots we released for the game - a Shoggoth in a swamp - can't actually occur in the finished version of the game since the only place you fight a Shoggoth is here.");
                        break;
                    }
                case 788:
                    {
                        Change("Director", "The final version of the volcano music that we ended up using is actually the tenth revision. Most of the songs in the game only went through three or four revisions before we were satisfied, but the volcano theme took quite some time to get just right.");
                        break;
                    }
                case 789:
                    {
                        Change("Director", "We were originally intending to have the volcano dungeon start at the summit and work its way down, but the dragon fighting atop a volcano reference was too hard to resist. Plus, it was a lot easier on the world map to have a cave at the base of the volcano than at the summit.");
                        break;
                    }
                case 790:
                    {
                        Change("Director", "For the longest time, this town was called Cult Town. The connection between cult town and Innsmouth was obvious, but I didn't stumble upon it until after we had already been working on the game for several months. Using Innsmouth let us do a parody of the famous Inn scene in The Shadow Over Innsmouth so that's a plus as well.");
                        break;
                    }
                case 791:
                    {
                        Change("Director", "The Marsh gold refinery, besides being a place associated with Innsmouth in Lovecraft's writing, is designed as a homage to a certain famous dungeon in both its visuals and music.");
                        break;
                    }
                case 792:
                    {
                        Change("Director", "Originally, we were planning on having the two endings be separate, but after all of the narrator wall breaking we had done earlier, I thought it would be more elegant to have the evil ending occur and then get rewritten.");
                        break;
                    }
                case 793:
                    {
                        Change("Director", "The evil ending was by far the more popular ending based on the feedback we've gotten from fans. Still, I'm glad we went with the traditional happy ending as well, if for no other reason than that it lets us do a sequel - Cthulhu in Spaaace! The Unnecessary Sequel!");
                        break;
                    }
                case 794:
                    {
                        Change("Director", "At one point in development, we were going to fill the final dungeon with tentacles that appeared out of the walls and blocked off your path. This proved to be more difficult than we had expected so we did a more traditional dungeon instead.");
                        break;
                    }
                case 795:
                    {
                        Change("Director", "The bridge segments in R'lyeh were included to give a sense of the humongous scale of the place without requiring us to actually MAKE a humongous dungeon.");
                        break;
                    }
                case 796:
                    {
                        Change("Director", "This final battle with the 3 generic heroes was added at the last minute. Originally, I was going to scale their stats to make them an appropriate challenge, but I decided that it would be funnier to just keep that at the same level of power as they are at the beginning of the game. Plus, it gives the player some perspective on just how much more powerful they've grown by this stage.");
                        break;
                    }
                case 797:
                    {
                        Change("Director", "In hindsight, several of the dungeons are too long in the current state. If we had to do it over again, we would shorten some and add more variety to others.");
                        break;
                    }
                case 798:
                    {
                        Change("Director", "The inspiration for the look of this final map of the game was taken mostly from the Moon dungeon at the end of a certain iconic RPG that has been remade and ported approximately two hundred and eighty-five times.");
                        break;
                    }
                case 799:
                    {
                        Change("Director", "Here it is! The moment you've all been waiting for! The obligatory Ice Cave!");
                        break;
                    }
                case 800:
                    {
                        Change("Director", "Cthulhu Saves the World was originally intended to be a quick little game to help us gain more experience before working on a bigger, more ambitious project. Yeah, that didn't work out - Cthulhu Saves the World ended up taking nearly three times as long to create as our first RPG did.");
                        break;
                    }
                case 801:
                    {
                        Change("Director", "The name of Paws is a reference to a staff member on RPGamer - one of the first major sites to cover our games.");
                        break;
                    }
                case 802:
                    {
                        Change("", "The gate is far too big to open by hand.");
                        break;
                    }
                case 803:
                    {
                        Change("", "'Tis a barn door and nothing more.");
                        break;
                    }
                case 804:
                    {
                        Change("", "The Colour out of Space");
                        break;
                    }
                case 805:
                    {
                        Change("", "It's an educational children's book that teaches exotic colours like gleen and burple.");
                        break;
                    }
                case 806:
                    {
                        Change("", "The Dreams in the Witch House");
                        break;
                    }
                case 807:
                    {
                        Change("", "To your great surprise, all of the dreams are about giving class presentations while suffering from a distinct lack of clothing.");
                        break;
                    }
                case 808:
                    {
                        Change("", "The Shadow out of Time");
                        break;
                    }
                case 809:
                    {
                        Change("", "Looks like an interesting book, but you don't have enough time to read it right now.");
                        break;
                    }
                case 810:
                    {
                        Change("", "Azathoth");
                        break;
                    }
                case 811:
                    {
                        Change("Cthulhu Disgust", "Only 2 pages long? Pathetic!");
                        break;
                    }
                case 812:
                    {
                        Change("", "Cool Air");
                        break;
                    }
                case 813:
                    {
                        Change("", "You feel a chill as you read this book.");
                        break;
                    }
                case 814:
                    {
                        Change("", "The Whisperer in Darkness");
                        break;
                    }
                case 815:
                    {
                        Change("Cthulhu Disgust", "Ugh! A romance novel!");
                        break;
                    }
                case 816:
                    {
                        Change("", "The Horror at Red Hook");
                        break;
                    }
                case 817:
                    {
                        Change("", "You feel like you've heard this story a long time ago, possibly while sitting around a camp fire.");
                        break;
                    }
                case 818:
                    {
                        Change("", "The Evil Clergyman");
                        break;
                    }
                case 819:
                    {
                        Change("", "The big plot twist is that the clergyman...is evil!");
                        break;
                    }
                case 820:
                    {
                        Change("", "The Hound");
                        break;
                    }
                case 821:
                    {
                        Change("", "You read a heartwarming tale of a man and his beloved dog.");
                        break;
                    }
                case 822:
                    {
                        Change("", "The Rats in the Walls");
                        break;
                    }
                case 823:
                    {
                        Change("Cthulhu", "One of the only truly horrifying novels to have been written by a mere humans.");
                        break;
                    }
                case 824:
                    {
                        Change("Umi Happy", "Such a cute little rat! I just want to hug him!");
                        break;
                    }
                case 825:
                    {
                        Change("Cthulhu", "Nonsense! Rats aren't cu...no, actually that is a really cute rat, isn't it? What was the illustrator thinking?");
                        break;
                    }
                case 826:
                    {
                        Change("Umi Happy", "I want a pet rat!");
                        break;
                    }
                case 827:
                    {
                        Change("Cthulhu", "When I've destroyed the world, I'll get you all the rats you could want.");
                        break;
                    }
                case 828:
                    {
                        Change("Umi Laugh", "Yay!");
                        break;
                    }
                case 829:
                    {
                        Change("", "Pickman's Model");
                        break;
                    }
                case 830:
                    {
                        Change("", "Pickman had a model train, he played with it all day. And everywhere that Pickman went, the train was sure to go.");
                        break;
                    }
                case 831:
                    {
                        Change("", "One day, Pickman lost his model train, he lost it in the snow. So Pickman went on a killing spree, that's something you didn't know.");
                        break;
                    }
                case 832:
                    {
                        Change("", "The train, he found, oh Pickman did, but murder is hard to lose. The cops they found Pickman, they did, and tied his neck with noose.");
                        break;
                    }
                case 833:
                    {
                        Change("", "Pickman is dead and all rejoiced, but the model train lives on. The model train, the model train, the model train lives on.");
                        break;
                    }
                case 834:
                    {
                        Change("", "The Street");
                        break;
                    }
                case 835:
                    {
                        Change("", "You try to read The Street, but the plot doesn't go anywhere.");
                        break;
                    }
                case 836:
                    {
                        Change("", "The Book");
                        break;
                    }
                case 837:
                    {
                        Change("", "You read The Book. It doesn't live up to expectations. Sure, it's a perfectly fine A book, but A The Book?");
                        break;
                    }
                case 838:
                    {
                        Change("", "He: A Story of Pronouns");
                        break;
                    }
                case 839:
                    {
                        Change("", "It's a decent book, but it feels abbreviated.");
                        break;
                    }
                case 840:
                    {
                        Change("", "A Novel of 100,000 words");
                        break;
                    }
                case 841:
                    {
                        Change("", "You think about taking the time to count each word to see if the title is accurate, but decide against it.");
                        break;
                    }
                case 842:
                    {
                        Change("", "Various cooking utensils.");
                        break;
                    }
                case 843:
                    {
                        Change("", "If these are their ingredients, you don't think you want to eat here.");
                        break;
                    }
                case 844:
                    {
                        Change("", "There's a note inside the drawer.");
                        break;
                    }
                case 845:
                    {
                        Change("", "Please enjoy our complimentary gifts for the road-weary traveller!", "-The Management");
                        break;
                    }
                case 846:
                    {
                        Change("", "There's nothing else in the drawer. Guess this room has been raided before.");
                        break;
                    }
                case 847:
                    {
                        Change("", "R.I.P.P.D.C.B.A.E.O.B");
                        break;
                    }
                case 848:
                    {
                        Change("Umi", "Huh?");
                        break;
                    }
                case 849:
                    {
                        Change("Sharpe", "Rest in Peace. Please Don't Come Back And Eat Our Brains.");
                        break;
                    }
                case 850:
                    {
                        Change("Umi Happy", "That makes more sense! Thanks!");
                        break;
                    }
                case 851:
                    {
                        Change("", "The tombstone is covered with so much grafitti that you can't make out what it says.");
                        break;
                    }
                case 852:
                    {
                        Change("", "To our beloved kitty.", "We loved you so much that we buried you in the people graveyard.");
                        break;
                    }
                case 853:
                    {
                        Change("", "Grave Digger Carl", "Dug a hole,", "It took its toll,", "Bumped his head,", "Now he's dead.");
                        break;
                    }
                case 854:
                    {
                        Change("", "This tombstone looks vaguely like a delicious pizza, covered with yummy toppings.");
                        break;
                    }
                case 855:
                    {
                        Change("", "This gravestone is reserved for only the richest of corpses.");
                        break;
                    }
                case 856:
                    {
                        Change("", "Eliza Hashwhip", "I told you I was sick.");
                        break;
                    }
                case 857:
                    {
                        Change("", "William Shakespear", "Nothing in his life became him like the leaving of it.");
                        break;
                    }
                case 858:
                    {
                        Change("", "In case of zombie apocalypse, do not break open.");
                        break;
                    }
                case 859:
                    {
                        Change("", "Bob", "His wife repeated his name again and again and again. It annoyed him so much that he wished that he were dead. He got his wish.");
                        break;
                    }
                case 860:
                    {
                        Change("", "Presenting the new magnetic fun tombstone! Rearrange your epitaphs with the attached metal letters. Hours of creative entertainment!");
                        break;
                    }
                case 861:
                    {
                        Change("", "Francis the Hero", "He never said much, but he swung a mean sword.");
                        break;
                    }
                case 862:
                    {
                        Change("", "This tombstone has pink hearts and flowers scribbled onto it.");
                        break;
                    }
                case 863:
                    {
                        Change("", "Vance Vilka", "He said that if we struck him down, he'd come back more powerful than before. He was wrong.");
                        break;
                    }
                case 864:
                    {
                        Change("", "Snow White", "No longer the fairest in the land.");
                        break;
                    }
                case 865:
                    {
                        Change("", "There's an empty hexagonal slot in the tombstone relief. Probably just a puzzle for some worthless treasure.");
                        break;
                    }
                case 866:
                    {
                        Change("", "You find several brochures for houses in other towns. Guess the owners here would rather live some place where they aren't faced with complete annihilation by the zombie hordes.");
                        break;
                    }
                case 867:
                    {
                        Change("", "The bookshelf is filled with coloring books and paint by number books.");
                        break;
                    }
                case 868:
                    {
                        Change("", "The drawer is filled with unmentionables. Although I guess since I've mentioned that, they're now mentionables.");
                        break;
                    }
                case 869:
                    {
                        Change("", "How to Make Millions of gold pieces without leaving your home: A practical guide to creating your own gold forgery business.");
                        break;
                    }
                case 870:
                    {
                        Change("", "Cat Dictionary");
                        break;
                    }
                case 871:
                    {
                        Change("Cthulhu", "How useless!");
                        break;
                    }
                case 872:
                    {
                        Change("Umi", "Maybe not. What if a cat joins our group?");
                        break;
                    }
                case 873:
                    {
                        Change("Cthulhu", "Hahaha! How ridiculous would that be!");
                        break;
                    }
                case 874:
                    {
                        Change("Umi", "Will this let me speak your language, Paws?");
                        break;
                    }
                case 875:
                    {
                        Change("Paws Angry", "Hardly!");
                        break;
                    }
                case 876:
                    {
                        Change("", "You open the drawer and find a wonderful collection of cobwebs and venemous spiders.", "You quickly close it.");
                        break;
                    }
                case 877:
                    {
                        Change("", "You find a completely blank book.");
                        break;
                    }
                case 878:
                    {
                        Change("", "You find an incredibly powerful artifact in the drawer!");
                        break;
                    }
                case 879:
                    {
                        Change("", "Nah, just messing with ya.");
                        break;
                    }
                case 880:
                    {
                        Change("Cthulhu Angry", "Curse you, narrator!");
                        break;
                    }
                case 881:
                    {
                        Change("", "You discover an anti-zombie kit on the shelf. Unfortunately, the contents have already been pillaged.");
                        break;
                    }
                case 882:
                    {
                        Change("", "Rainbow Despair");
                        break;
                    }
                case 883:
                    {
                        Change("", "Let me tell you a tale of that awesome power that shook the very heavens from their foundations many years ago. The power commonly called Rainbow Despair.");
                        break;
                    }
                case 884:
                    {
                        Change("", "My tale begins, innocently enough, with a 16 year old girl named Molly Despair. Enrolled in the academy of witchcraft in the southern part of the kingdom of Elzdor, she was being instructed in those magical arts essential to a woman of high stature. Spells for cooking delicious meals, creating beatiful quilts and decorations, entertaining guests, and other highly useful tasks made up Molly's daily studies. But Molly was not interested in such things. She dreamt of a life of high adventure, not high society. And so, one day, she left the school of witchcraft to make her mark on the world as an adventurer.");
                        break;
                    }
                case 885:
                    {
                        Change("", "Accompanied by her friend and familiar, Larry the cat, and armed with her trusty broom, she was determined to succeed. Little did she know that the forest surrounding the academy of witchcraft was filled with strange and vicious monsters who loved to devour little girls who were foolish enough to wander into their domain. And so, my story begins.");
                        break;
                    }
                case 886:
                    {
                        Change("", "The book ends there.");
                        break;
                    }
                case 887:
                    {
                        Change("Cthulhu", "That's it? The creator really should have finished his game...I mean novel.");
                        break;
                    }
                case 888:
                    {
                        Change("Elona", "The picture of Molly kind of looks like you.");
                        break;
                    }
                case 889:
                    {
                        Change("Molly", "No way! I'm way cooler than her!");
                        break;
                    }
                case 890:
                    {
                        Change("", "The Zombie Thrival Guide", "Don't just survive! Thrive! With the Zombie Thrival Guide!");
                        break;
                    }
                case 891:
                    {
                        Change("", "You find rows of socks, all neatly sorted by color.");
                        break;
                    }
                case 892:
                    {
                        Change("", "You find a mysterious key. It doesn't unlock anything important though so you don't take it.");
                        break;
                    }
                case 893:
                    {
                        Change("", "You try to open the drawer but it's stuck.");
                        break;
                    }
                case 894:
                    {
                        Change("", "You find birthday cards and party favors in the drawer. Since none of you are having a birthday anytime soon, you leave them there.");
                        break;
                    }
                case 895:
                    {
                        Change("", "You find a statue of a black bird. Looks valuable, but it's actually a fake.");
                        break;
                    }
                case 896:
                    {
                        Change("", "The Kitty Inside: The Mostly True Autobiography of Mr. Tiddles");
                        break;
                    }
                case 897:
                    {
                        Change("", "You open the book eager to read its contents, but it's empty. Guess you'll need to play another RPG to find out more.");
                        break;
                    }
                case 898:
                    {
                        Change("", "These shelves are so dusty that you almost consider pulling out a feather duster and cleaning them up. Just in time, you realize that this would probably lose you cool points and so you refrain.");
                        break;
                    }
                case 899:
                    {
                        Change("", "You try pulling out various books, but no secret passage appears.");
                        break;
                    }
                case 900:
                    {
                        Change("", "Why do they call them drawers anyway? Shouldn't they be called droors? Or rectangular box thingies that go in and out?");
                        break;
                    }
                case 901:
                    {
                        Change("", "You discover a badelynge of rubber ducks.");
                        break;
                    }
                case 902:
                    {
                        Change("", "It's a pop-up version of The Girl Who Loved Crazy Killer Clowns.");
                        break;
                    }
                case 903:
                    {
                        Change("", "You find a copy of the delightful children's tale, Pop Goes the Hamster: A Cautionary Tale");
                        break;
                    }
                case 904:
                    {
                        Change("Umi", "Ewww!");
                        break;
                    }
                case 905:
                    {
                        Change("Cthulhu Laugh", "Cautionary indeed!");
                        break;
                    }
                case 906:
                    {
                        Change("", "George Smith", "Wish you were here!");
                        break;
                    }
                case 907:
                    {
                        Change("", "Yara White", "Dig 4 feet and you will see,", "A chilly body that once was me.");
                        break;
                    }
                case 908:
                    {
                        Change("", "Lucas Lewis", "Farewell, cruel world.");
                        break;
                    }
                case 909:
                    {
                        Change("", "Woody Allen", "I don't want to achieve immortality through my work; I want to achieve immortality through not dying.");
                        break;
                    }
                case 910:
                    {
                        Change("", "Mark Twain", "The report of my death was an exaggeration.");
                        break;
                    }
                case 911:
                    {
                        Change("", "William Saroyan", "Everybody has got to die but I have always believed an exception would be made in my case.");
                        break;
                    }
                case 912:
                    {
                        Change("", "Ian Fleming", "I shall not waste my days in trying to prolong them.");
                        break;
                    }
                case 913:
                    {
                        Change("", "John Maynard", "In the long run, we are all dead.");
                        break;
                    }
                case 914:
                    {
                        Change("", "Garrison Keillor", "They say such nice things about people at their funerals that it makes me sad to realize that I'm going to miss mine by just a few days.");
                        break;
                    }
                case 915:
                    {
                        Change("", "Lytton Strachey", "If this is dying, then I don't think much of it.");
                        break;
                    }
                case 916:
                    {
                        Change("", "Although it looks the same as all of the other tombstones from a distance, this tombstone is actually made of used chewing gum.");
                        break;
                    }
                case 917:
                    {
                        Change("", "Darren Seldom", "Left behind a beautiful widow in search of consoling.");
                        break;
                    }
                case 918:
                    {
                        Change("", "Sveld Linka", "Drank and drank and drank some more,", "Until he found, he could drink no more.");
                        break;
                    }
                case 919:
                    {
                        Change("", "This grave deliberately left empty.");
                        break;
                    }
                case 920:
                    {
                        Change("", "Joshua King", "Not much of a view, but the rent's cheap.");
                        break;
                    }
                case 921:
                    {
                        Change("", "Hal Fennimore", "Worked to death by his cruel and unfeeling partner.");
                        break;
                    }
                case 922:
                    {
                        Change("", "Rupert Ashdown", "Worked better under dead-lines.");
                        break;
                    }
                case 923:
                    {
                        Change("", "Desmond Orley", "Played an awesome musical triangle.");
                        break;
                    }
                case 924:
                    {
                        Change("", "Your Name", "That's right, this tomb has your name on it! Yes, you! The person with the controller! Scared yet?");
                        break;
                    }
                case 925:
                    {
                        Change("", "Oliver Hill's hand", "All that we found of him was his hand so that's what's buried here.");
                        break;
                    }
                case 926:
                    {
                        Change("", "Umiko the Ninja Pirate", "Trapped between two worlds. Welcome in neither. Killed by a robot zombie. May she find the rest she deserves.");
                        break;
                    }
                case 927:
                    {
                        Change("", "Ruby Green", "Died of embarassment from the name that her parents gave her.");
                        break;
                    }
                case 928:
                    {
                        Change("", "Maya Reed", "Liked to play the clarinet.");
                        break;
                    }
                case 929:
                    {
                        Change("", "Maria Morgan", "Loving daughter, taken from us too soon.");
                        break;
                    }
                case 930:
                    {
                        Change("", "Alyssa Cooper", "Dead.");
                        break;
                    }
                case 931:
                    {
                        Change("", "Felix Morris", "Died in a random encounter. How lame is that?");
                        break;
                    }
                case 932:
                    {
                        Change("", "Gabriel Rivera", "We're sure he'll make for a better zombie.");
                        break;
                    }
                case 933:
                    {
                        Change("", "Alexander Nuevo", "Fought until his dying breath.");
                        break;
                    }
                case 934:
                    {
                        Change("", "Chloe Ross", "Let us remember her not for what she was, but for what she might have become.");
                        break;
                    }
                case 935:
                    {
                        Change("", "Jessica Patterson", "Mother of 24.");
                        break;
                    }
                case 936:
                    {
                        Change("", "Emma Bryant", "Lived until she was 135.", "We're still not sure how she did that.");
                        break;
                    }
                case 937:
                    {
                        Change("", "This is a lode bearing tombstone. Please do not remove.");
                        break;
                    }
                case 938:
                    {
                        Change("", "Mia West", "Died in her sleep. Must have been one crazy dream.");
                        break;
                    }
                case 939:
                    {
                        Change("", "Anna Cole", "Prettier in death than she ever was in life.");
                        break;
                    }
                case 940:
                    {
                        Change("", "Jacob Stevens", "Team Jacob was very popular until his tragic demise.");
                        break;
                    }
                case 941:
                    {
                        Change("", "Jayden Graham", "A cookie a day keeps the doctor very busy.");
                        break;
                    }
                case 942:
                    {
                        Change("", "Lucy Ford", "Died while crossing a river in the middle of Winter.");
                        break;
                    }
                case 943:
                    {
                        Change("", "Benjamin Tucker", "Towered above the crowd in life.");
                        break;
                    }
                case 944:
                    {
                        Change("", "Beth Hines", "Caught every disease known to man,", "We're surprised she lasted as long as she did.");
                        break;
                    }
                case 945:
                    {
                        Change("", "Aryen Valdez", "Beloved father,", "Friend to all,", "Really awesome cultist.");
                        break;
                    }
                case 946:
                    {
                        Change("", "Josephine Reeves", "Buried with her twin who is also named Josephine.");
                        break;
                    }
                case 947:
                    {
                        Change("", "Charles Burgess", "Lived to a ripe old age.", "Ripened even further when we failed to bury him for a month.");
                        break;
                    }
                case 948:
                    {
                        Change("", "Paula Tate", "Hoped to become a banshee after death.");
                        break;
                    }
                case 949:
                    {
                        Change("", "Caden Cobb", "Claimed he would never die.", "My hatchet sure showed him!");
                        break;
                    }
                case 950:
                    {
                        Change("", "Elanore Kramer", "Really, we're all better off now.");
                        break;
                    }
                case 951:
                    {
                        Change("", "Tim Boyer", "Fluent in 25 languages.");
                        break;
                    }
                case 952:
                    {
                        Change("", "Maria Pace", "She kept pace until the very end.");
                        break;
                    }
                case 953:
                    {
                        Change("", "Hugo Rivers", "Famous science fiction writer.", "May you sail among the stars.");
                        break;
                    }
                case 954:
                    {
                        Change("", "Nicole Kerr", "Dreamer in life, dreamer in death.");
                        break;
                    }
                case 955:
                    {
                        Change("", "If you examine this tombstone 10 times, absolutely nothing special will happen.");
                        break;
                    }
                case 956:
                    {
                        Change("", "But you're going to try anyway, aren't you?");
                        break;
                    }
                case 957:
                    {
                        Change("", "Zehra Branch", "Crushed to death by her beloved cherry blossom tree.");
                        break;
                    }
                case 958:
                    {
                        Change("", "Arda Blevins", "I'm not dead yet! Honest! I just want to be prepared!");
                        break;
                    }
                case 959:
                    {
                        Change("", "Abigail Salas", "Living until the very end.");
                        break;
                    }
                case 960:
                    {
                        Change("", "Cameron Dickson", "The first poor soul to be buried here, but not the last.");
                        break;
                    }
                case 961:
                    {
                        Change("", "Willow Howe", "Cutest corpse in all the world.");
                        break;
                    }
                case 962:
                    {
                        Change("", "Logan Britt", "Self cannibalization is a bad idea.", "From one who knows.");
                        break;
                    }
                case 963:
                    {
                        Change("", "Jade Levy", "Working on a novel with rogue robot ninja fashion spies.");
                        break;
                    }
                case 964:
                    {
                        Change("", "Alexei Riddle", "She found a mistake in the map obstruction code and walked clean out of the game.");
                        break;
                    }
                case 965:
                    {
                        Change("", "October", "R.I.P.");
                        break;
                    }
                case 966:
                    {
                        Change("Umi", "Hey, you're not dead!");
                        break;
                    }
                case 967:
                    {
                        Change("October", "It's a necromancer tradition. Having your own tombstone is supposed to bring good luck.");
                        break;
                    }
                case 968:
                    {
                        Change("Umi", "Weird.");
                        break;
                    }
                case 969:
                    {
                        Change("", "Adam Odom", "Lived 14,867 days, 13 hours, 12 minutes, and 34 seconds.", "(He was rather OCD).");
                        break;
                    }
                case 970:
                    {
                        Change("", "You see a completely ordinary tombstone. Yes, absolutely nothing unusual here. Keep walking.");
                        break;
                    }
                case 971:
                    {
                        Change("", "Daniel Ratilf", "Asked to be buried completely nude. He's not even wearing any skin!");
                        break;
                    }
                case 972:
                    {
                        Change("", "Marla Ashdown", "Lover of sushi and cake, but not sushi cake.");
                        break;
                    }
                case 973:
                    {
                        Change("", "Nathan Clements", "Wishes he was still alive.");
                        break;
                    }
                case 974:
                    {
                        Change("", "Helen Guthrie", "Studied the harp all through her life just to be prepared.");
                        break;
                    }
                case 975:
                    {
                        Change("", "Oliver Huber", "Scared to death one cold Halloween night.");
                        break;
                    }
                case 976:
                    {
                        Change("", "Holly Wooten", "Tries to do everything for her family, even as a corpse.");
                        break;
                    }
                case 977:
                    {
                        Change("", "This is the quintessential tombstone. Can't get more tombstoney than this.");
                        break;
                    }
                case 978:
                    {
                        Change("", "Virginia Conner", "No one is searching for her now.");
                        break;
                    }
                case 979:
                    {
                        Change("", "Levin Hammond", "Literally and figuratively died laughing.");
                        break;
                    }
                case 980:
                    {
                        Change("", "Hannah Flowers", "Her hair is now pink naturally.");
                        break;
                    }
                case 981:
                    {
                        Change("", "Rayvan Floyd", "He didn't realize he was dead until the next day.");
                        break;
                    }
                case 982:
                    {
                        Change("", "Fiona Ballard", "Inspiration to us all.");
                        break;
                    }
                case 983:
                    {
                        Change("", "Stephan Briggs", "Money isn't everything, but it let him buy this swell burial plot.");
                        break;
                    }
                case 984:
                    {
                        Change("", "Dorothy Zimmerman", "Angel by day, devil by night.");
                        break;
                    }
                case 985:
                    {
                        Change("", "Magnus Gill", "Failed to break his own record for holding his breath under water.");
                        break;
                    }
                case 986:
                    {
                        Change("", "Patricia Wise", "Got into the dark arts,", "Then the dark arts got into her.");
                        break;
                    }
                case 987:
                    {
                        Change("", "Milan Doyle", "<Insert funny joke here>");
                        break;
                    }
                case 988:
                    {
                        Change("", "This is a rock. It is not a tombstone.");
                        break;
                    }
                case 989:
                    {
                        Change("", "This is not a tombstone. It is a rock.");
                        break;
                    }
                case 990:
                    {
                        Change("", "A Tale of Two Mirrors: Into Infinity");
                        break;
                    }
                case 991:
                    {
                        Change("", "You try to read the book but it gives you a headache.");
                        break;
                    }
                case 992:
                    {
                        Change("", "You find a million gold! Unfortunately, it's just play money.");
                        break;
                    }
                case 993:
                    {
                        Change("", "You find a cute little diary with a lock on it. Your attempts at prying the lock open are in vain.");
                        break;
                    }
                case 994:
                    {
                        Change("", "You open the drawer and find an application for studying at the Miskatonic University.");
                        break;
                    }
                case 995:
                    {
                        Change("", "You find...nothing!");
                        break;
                    }
                case 996:
                    {
                        Change("", "Have you finally found what you were looking for? No.");
                        break;
                    }
                case 997:
                    {
                        Change("", "You discover a pile of very stale candy.");
                        break;
                    }
                case 998:
                    {
                        Change("", "The bookshelf is filled with scrapbooks.");
                        break;
                    }
                case 999:
                    {
                        Change("", "You find cosplay supplies.");
                        break;
                    }
                case 1000:
                    {
                        Change("", "UFO Spotting for Morons");
                        break;
                    }
                case 1001:
                    {
                        Change("", "Since you are not a moron, you do not read the book.");
                        break;
                    }
                case 1002:
                    {
                        Change("", "Little Girls");
                        break;
                    }
                case 1003:
                    {
                        Change("Cthulhu Laugh", "I love this book! So touching!");
                        break;
                    }
                case 1004:
                    {
                        Change("Cthulhu Angry", "Hey, stop looking at me like that!");
                        break;
                    }
                case 1005:
                    {
                        Change("", "Square Dancing Made Easy.");
                        break;
                    }
                case 1006:
                    {
                        Change("", "Step one, don't square dance.");
                        break;
                    }
                case 1007:
                    {
                        Change("", "Done! Wasn't that easy?");
                        break;
                    }
                case 1008:
                    {
                        Change("", "You find a pufferfish baby toy. It make an odd squeak when you squeeze it.");
                        break;
                    }
                case 1009:
                    {
                        Change("", "Given the sorry state of wood used in this drawer, merely touching it would guarantee a splinter. You refuse to touch it.");
                        break;
                    }
                case 1010:
                    {
                        Change("", "The World is Square");
                        break;
                    }
                case 1011:
                    {
                        Change("October", "What an old text! People haven't believed the world is square in ages. Everybody knows the world is actually a rectangle.");
                        break;
                    }
                case 1012:
                    {
                        Change("", "Inside the drawer is a case.");
                        break;
                    }
                case 1013:
                    {
                        Change("", "Inside the case is a box.");
                        break;
                    }
                case 1014:
                    {
                        Change("", "Inside the box is a smaller box.");
                        break;
                    }
                case 1015:
                    {
                        Change("", "Inside the smaller box is a smaller case.");
                        break;
                    }
                case 1016:
                    {
                        Change("", "Inside the smaller case is a tiny box.");
                        break;
                    }
                case 1017:
                    {
                        Change("", "Inside the tiny box is nothing.");
                        break;
                    }
                case 1018:
                    {
                        Change("", "The Official Cthulhu Saves the World Strategy Guide");
                        break;
                    }
                case 1019:
                    {
                        Change("", "Hey, put that down! No cheating!");
                        break;
                    }
                case 1020:
                    {
                        Change("", "You find an autographed painting by Hal Fennimore.");
                        break;
                    }
                case 1021:
                    {
                        Change("", "You find a drawer full of watches. Interestingly enough, each watch displays a different time.");
                        break;
                    }
                case 1022:
                    {
                        Change("", "You find a baby Snailey in the drawer. You leave it alone - the 1XP isn't worth the fight.");
                        break;
                    }
                case 1023:
                    {
                        Change("", "The drawer is full of old school assignments.");
                        break;
                    }
                case 1024:
                    {
                        Change("", "Epiphany in Spaaace!");
                        break;
                    }
                case 1025:
                    {
                        Change("", "The year is 2801 SY. You are Philemon K. Bort, a young man in your 20s who has been studying for the past 4 years at G.A.S.H. - the Galactic Academy of Space for Humans. Tomorrow is a big day, the day that you finally graduate from the academy and begin your new life as an official member of the Universal Galactic Space Corps.");
                        break;
                    }
                case 1026:
                    {
                        Change("", "To read the next page, please play the game.");
                        break;
                    }
                case 1027:
                    {
                        Change("", "The Rise and Fall of the Providence Empire");
                        break;
                    }
                case 1028:
                    {
                        Change("", "Hypochondria Made Easy");
                        break;
                    }
                case 1029:
                    {
                        Change("", "Take our simple test to find out if you too are a Hypochondriac.");
                        break;
                    }
                case 1030:
                    {
                        Change("", "If you take this test, you're a Hypochondriac.");
                        break;
                    }
                case 1031:
                    {
                        Change("", "Pixel Perfect: A Guide to Drawing Realistic Pictures");
                        break;
                    }
                case 1032:
                    {
                        Change("", "The bookshelf is full of books from the Kingsport best sellers lists.");
                        break;
                    }
                case 1033:
                    {
                        Change("", "You find a Mother Hydra voodoo doll.");
                        break;
                    }
                case 1034:
                    {
                        Change("", "The bookshelf is full of strange foreign books.");
                        break;
                    }
                case 1035:
                    {
                        Change("", "For a good time, play our other games!");
                        break;
                    }
                case 1036:
                    {
                        Change("", "Inside the drawer, you see a sight so horrifying that merely reading the details would cause the player to go permanently insane.");
                        break;
                    }
                case 1037:
                    {
                        Change("", "You've been obsessively checking every object in the game in case you get something good, haven't you? Admit it!");
                        break;
                    }
                case 1038:
                    {
                        Change("", "You find the popular game book - Tombs and Tarantulas");
                        break;
                    }
                case 1039:
                    {
                        Change("", "Cthulhu Saves the World: The Junior Novelization");
                        break;
                    }
                case 1040:
                    {
                        Change("", "It's a work in progress.");
                        break;
                    }
                case 1041:
                    {
                        Change("", "You find a collection of old seeing glasses.");
                        break;
                    }
                case 1042:
                    {
                        Change("", "The drawer is full of water.");
                        break;
                    }
                case 1043:
                    {
                        Change("", "Lava and Passion");
                        break;
                    }
                case 1044:
                    {
                        Change("", "My passion is like lava, destroying everything in its path.");
                        break;
                    }
                case 1045:
                    {
                        Change("", "My passion is like lava, hiding inside me and then exploding forth.");
                        break;
                    }
                case 1046:
                    {
                        Change("", "My passion is like lava, the fire, not the soap.");
                        break;
                    }
                case 1047:
                    {
                        Change("", "The book goes on like this for page and page. You quickly give up reading it.");
                        break;
                    }
                case 1048:
                    {
                        Change("", "You never would have believed that you could stick a full grown cat inside such a smaller drawer if you weren't seen it with your own eyes.");
                        break;
                    }
                case 1049:
                    {
                        Change("", "Pompeii: Don't Let it Happen to Your Town!");
                        break;
                    }
                case 1050:
                    {
                        Change("", "V is for Volcano: A Child's First Alphabet Book of Destruction");
                        break;
                    }
                case 1051:
                    {
                        Change("", "You open the drawer and discover a portal to another dimension. The portal is too small for you to fit into, so you close the drawer.");
                        break;
                    }
                case 1052:
                    {
                        Change("", "Virgin Sacrifices: Quick Fix or Regrettable Problem?");
                        break;
                    }
                case 1053:
                    {
                        Change("", "You find a moldy pizza inside the drawer.");
                        break;
                    }
                case 1054:
                    {
                        Change("", "What to Expect when You're Mutating into a Fish Man");
                        break;
                    }
                case 1055:
                    {
                        Change("", "Chapter 1 - Early Warning Signs");
                        break;
                    }
                case 1056:
                    {
                        Change("", "Chapter 29 - Swimming among the other demons in R'lyeh");
                        break;
                    }
                case 1057:
                    {
                        Change("", "It's just a junk drawer. Nothing more.");
                        break;
                    }
                case 1058:
                    {
                        Change("", "You find a note hidden between the books.");
                        break;
                    }
                case 1059:
                    {
                        Change("", "Unfortunately, the note was written by one of the professors at the Miskatonic University so the handwriting is so poor that you can't make anything out other than HELP and THEY'RE GOING TO EAT ME!");
                        break;
                    }
                case 1060:
                    {
                        Change("", "Ah, so that's why this room smells so foul!");
                        break;
                    }
                case 1061:
                    {
                        Change("", "The Innkeeper's Almanac");
                        break;
                    }
                case 1062:
                    {
                        Change("", "You find a number of free guide books to Miskatonia in the drawer.");
                        break;
                    }
                case 1063:
                    {
                        Change("Elona", "Agh! October must be a ghost!");
                        break;
                    }
                case 1064:
                    {
                        Change("October Laugh", "Ha ha ha! Don't be silly!");
                        break;
                    }
                case 1065:
                    {
                        Change("October", "It's a necromancer tradition. Having your own tombstone is supposed to bring good luck.");
                        break;
                    }
                case 1066:
                    {
                        Change("Elona", "Are you sure? Let me pinch you.");
                        break;
                    }
                case 1067:
                    {
                        Change("October Disgust", "Ouch!");
                        break;
                    }
                case 1068:
                    {
                        Change("Elona", "Now I believe you!");
                        break;
                    }
                case 1069:
                    {
                        Change("October Disgust", "Thank you SO MUCH for your trust.");
                        break;
                    }
                case 1070:
                    {
                        Change("", "October was a necromancer. This wasn't by choice, mind you. Her parents had been necromancers, their parents had been necromancers, and she was pretty sure that their parents had been necromancers as well.");
                        break;
                    }
                case 1071:
                    {
                        Change("", "October learned her spells and incantations like a dutiful child, but her heart wasn't into it. She had no desires to raise the dead and terrorize the living. She just wanted a quiet life doing what she thought was right.");
                        break;
                    }
                case 1072:
                    {
                        Change("", "Of course, no one believed her. As soon as people discovered that she was a necromancer, they would scorn and fear her. Whenever misfortune befell someone in town, October would be the one who was blamed. Though October moved from place to place in hopes of escaping her heritage, eventually she would be found out and forced to move once more to escape persecution.");
                        break;
                    }
                case 1073:
                    {
                        Change("", "When October was feeling especially down, she would go to the beach and gaze at the endless waves. Here there was no pain. Here there was no fear. Just the rhythmic melodies of nature.");
                        break;
                    }
                case 1074:
                    {
                        Change("", "It was during one of these beach reveries that October discovered a device that would change her life forever.");
                        break;
                    }
                case 1075:
                    {
                        Change("October Surprise","What is that strange disk lying there on the beach?");
                        break;
                    }
                case 1076:
                    {
                        Change("", "October has gained the Holographic Communicator Device or HCD for short!");
                        break;
                    }
                case 1077:
                    {
                        Change("", "When October picked up the HCD, a holographic image of Cthulhu appeared before her!");
                        break;
                    }
                case 1078:
                    {
                        Change("October Fear","Eep! A holographic image of Cthulhu has appeared before me!");
                        break;
                    }
                case 1079:
                    {
                        Change("Cthulhu Laugh", "Fear not, child! I am indeed the dark lord Cthulhu, but I have turned over a new leaf! I wish to save the world now, not destroy it!");
                        break;
                    }
                case 1080:
                    {
                        Change("October Disgust", "Okay...ish.");
                        break;
                    }
                case 1081:
                    {
                        Change("Cthulhu", "Yes, I wish to save the world! Unfortunately, my power has been drained away, so I'll need your help. Will you be my emissary of heroics to the world? Will you save the world on my behalf?");
                        break;
                    }
                case 1082:
                    {
                        Change("October Happy", "People think I'm evil just because I'm a necromancer, just like they think that you're evil just because you're a hideous octopus demon-man who drives people insane with your presence. They're wrong about me and so they must be wrong about you. Yes, I will become a hero on your behalf and prove to the world that they shouldn't judge us books by our covers!");
                        break;
                    }
                case 1083:
                    {
                        Change("Cthulhu Laugh", "Excellent! Mwahahaha! I mean, thank you!");
                        break;
                    }
                case 1084:
                    {
                        Change("Cthulhu", "It's dangerous to go alone! Take this!");
                        break;
                    }
                case 1085:
                    {
                        Change("", "You get 25 gold.");
                        break;
                    }
                case 1086:
                    {
                        Change("October Disgust", "Thanks, but that's not even enough to buy a cheap weapon, much less save the world.");
                        break;
                    }
                case 1087:
                    {
                        Change("Cthulhu Angry", "Curse you, inflation!");
                        break;
                    }
                case 1088:
                    {
                        Change("Cthulhu", "Since the sum of my treasury is insufficient, you must find allies to join you on your righteous quest. But make sure the allies you recruit are all hot chicks, otherwise I won't be able to call you my angels.");
                        break;
                    }
                case 1089:
                    {
                        Change("October Disgust", "That's a bizarre and sexist request, but I'll do my best.");
                        break;
                    }
                case 1090:
                    {
                        Change("Cthulhu Happy", "Hark! My Cthulhu sense is tingling! There's a hot chick in the vicinity! Find her and convince her to join our quest!");
                        break;
                    }
                case 1091:
                    {
                        Change("October Surprise", "That woman is being attacked by monsters! From the look of her attire, she's a healer which means she probably can't win a battle by herself. I must save her!");
                        break;
                    }
                case 1092:
                    {
                        Change("Elonalina Happy", "Thank you for rescuing me! I was exploring these beach caves with my companions when I got separated from them. I hesitate to think of what would have become of me if you hadn't shown up.");
                        break;
                    }
                case 1093:
                    {
                        Change("October Happy", "Don't mention it!");
                        break;
                    }
                case 1094:
                    {
                        Change("October", "Hey, I know it sounds crazy and all, but would you like to join my quest to save the world on behalf of Cthulhu? I know he's got a bad rap and all, but he's actually a nice guy...er, squid  now!");
                        break;
                    }
                case 1095:
                    {
                        Change("Elonalina Laugh", "Ha ha ha ha ha! Don't be absurd! Cthulhu is the pure embodiment of chaos! I couldn't possibly work for him.");
                        break;
                    }
                case 1096:
                    {
                        Change("October Sad", "Then I guess I'll just leave you here to be eaten by the other slime monsters.");
                        break;
                    }
                case 1097:
                    {
                        Change("Elonalina Surprise", "Eep!");
                        break;
                    }
                case 1098:
                    {
                        Change("Elonalina", "Don't take this the wrong way, but could I join up with you for a bit anyway? Just until I find my old companions, of course.");
                        break;
                    }
                case 1099:
                    {
                        Change("October", "I suppose I can't just leave you here by yourself. Okay, but I hope you change your mind about Cthulhu.");
                        break;
                    }
                case 1100:
                    {
                        Change("", "Elonalina tries to join your party but her name is too long to fit in the status box!");
                        break;
                    }
                case 1101:
                    {
                        Change("October", "What just happened?");
                        break;
                    }
                case 1102:
                    {
                        Change("Elonalina Laugh", "Ha ha ha ha ha! You must be using one of those horid little retro RPG engines. Not me! Nothing but the best in 3D polygon rendering technology for this sexy body!");
                        break;
                    }
                case 1103:
                    {
                        Change("Elonalina", "But I suppose if I'm going to receive your help, I have to make do. You can use my nickname, Elona.");
                        break;
                    }
                case 1104:
                    {
                        Change("", "Elonalina becomes Elona!");
                        break;
                    }
                case 1105:
                    {
                        Change("", "Elona joins your party!");
                        break;
                    }
                case 1106:
                    {
                        Change("Elona", "Since my companions aren't here on the beach, they must be somewhere further up in the caves or on the cliffs. Let's go!");
                        break;
                    }
                case 1107:
                    {
                        Change("", "Test.");
                        break;
                    }
                case 1108:
                    {
                        Change("Elona", "There they are! Switchblade! Dash! It's me!");
                        break;
                    }
                case 1109:
                    {
                        Change("Switchblade", "...");
                        break;
                    }
                case 1110:
                    {
                        Change("Dash", "...");
                        break;
                    }
                case 1111:
                    {
                        Change("October", "Quiet bunch.");
                        break;
                    }
                case 1112:
                    {
                        Change("Elona Fear", "What's the matter? Why won't you say something?");
                        break;
                    }
                case 1113:
                    {
                        Change("Switchblade", "Traitor.");
                        break;
                    }
                case 1114:
                    {
                        Change("Elona", "What?!");
                        break;
                    }
                case 1115:
                    {
                        Change("Dash", "Teaming up with a necromancer to revive the dark lord, Cthulhu? I never thought you would fall so low.");
                        break;
                    }
                case 1116:
                    {
                        Change("October Angry", "Hey! Just because I'm a necromancer doesn't mean I'm evil! There are good necromancers too!");
                        break;
                    }
                case 1117:
                    {
                        Change("Elona Fear", "No! It's not like that! See, there were these monsters and then she rescued me and she said Cthulhu was different now but I didn't believe her and then we went to find you and here we are!");
                        break;
                    }
                case 1118:
                    {
                        Change("Switchblade", "Enough with your lies! Your evil is as clear to see as the mountains on a day with minimal fog while standing near them!");
                        break;
                    }
                case 1119:
                    {
                        Change("Elona Angry", "WHY WON'T YOU LISTEN!?");
                        break;
                    }
                case 1120:
                    {
                        Change("Switchblade", "Tsk, tsk, tsk. And to think I had such high hopes for you.");
                        break;
                    }
                case 1121:
                    {
                        Change("Dash", "Former allies forced to turn sword against one another on the field of battle. How heroic!");
                        break;
                    }
                case 1122:
                    {
                        Change("October Surprise", "Watch out!");
                        break;
                    }
                case 1123:
                    {
                        Change("Elona Sad", "My friends...killed at my hand.");
                        break;
                    }
                case 1124:
                    {
                        Change("Elona Sad", "What I have I done?");
                        break;
                    }
                case 1125:
                    {
                        Change("Elona Disgust", "I'm a murderer!");
                        break;
                    }
                case 1126:
                    {
                        Change("October", "Actually, I'm pretty sure I saw them crawl away after we pummeled them.");
                        break;
                    }
                case 1127:
                    {
                        Change("Elona Surprise", "Really? Well, in that case...");
                        break;
                    }
                case 1128:
                    {
                        Change("Elona Angry", "TAKE THAT, YOU PUNKS!");
                        break;
                    }
                case 1129:
                    {
                        Change("Elona Angry", "Seriously, what were they thinking?! Accusing me of evil doing? I'm the most heroic and righteous person I know!");
                        break;
                    }
                case 1130:
                    {
                        Change("October", "I can see that.");
                        break;
                    }
                case 1131:
                    {
                        Change("Elona", "Look, you've been great so I've had a change of heart. I'd be honored to join your quest for heroics.");
                        break;
                    }
                case 1132:
                    {
                        Change("October", "Really?");
                        break;
                    }
                case 1133:
                    {
                        Change("Elona Angry", "I'll show those jerks what I'm made of! You hear that! I'm so awesome that I can even help the lord of darkness switch over to the good guys' side! Take that!");
                        break;
                    }
                case 1134:
                    {
                        Change("", "Elona has officially joined your quest.");
                        break;
                    }
                case 1135:
                    {
                        Change("October Surprise", "That seemed oddly uneventful.");
                        break;
                    }
                case 1136:
                    {
                        Change("Elona Surprise", "Yeah, what's up with that? I was sure that a bridge that big would have a troll or monster or something guarding it.");
                        break;
                    }
                case 1137:
                    {
                        Change("", "If you insist.");
                        break;
                    }
                case 1138:
                    {
                        Change("", "The bridge has come alive and prepares to attack you!");
                        break;
                    }
                case 1139:
                    {
                        Change("Elona Disgust", "I was just kidding!");
                        break;
                    }
                case 1140:
                    {
                        Change("", "Awed by your fighting prowess, the bridge monster has reverted back to being just a bridge.");
                        break;
                    }
                case 1141:
                    {
                        Change("October", "Whew! That was an odd and tiring experience.");
                        break;
                    }
                case 1142:
                    {
                        Change("Cthulhu Angry", "You gotta watch out for the narrator! He'll stab you in the back every time!");
                        break;
                    }
                case 1143:
                    {
                        Change("", "Mwahahahaha!");
                        break;
                    }
                case 1144:
                    {
                        Change("Elona Fear", "Maybe teaming up with you wasn't the best idea.");
                        break;
                    }
                case 1145:
                    {
                        Change("Cthulhu Laugh", "Nonsense! It was the best idea you ever had!");
                        break;
                    }
                case 1146:
                    {
                        Change("Cthulhu Happy", "Listen up, angels! To the east, you'll find the Shrine of Villains. There's bound to be something heroic you can do there. Maybe set the place on fire!");
                        break;
                    }
                case 1147:
                    {
                        Change("October Disgust", "I know I always associate pyromaniacal behavior with heroes.");
                        break;
                    }
                case 1148:
                    {
                        Change("Cthulhu Happy", "You might want to stop by the village of Miskatonia first for information gathering and supplies. Onward to Miskatonia!");
                        break;
                    }
                case 1149:
                    {
                        Change("Cthulhu", "I sense a force of great evil on the topmost floor of this shrine. You must destroy it!");
                        break;
                    }
                case 1150:
                    {
                        Change("Elona", "I've heard stories of a cursed sword of great power being hidden within this shrine. Maybe that's what you're sensing.");
                        break;
                    }
                case 1151:
                    {
                        Change("Cthulhu", "No doubt. Angels! You must find this cursed sword and destroy it! Only then, will the world be saved!");
                        break;
                    }
                case 1152:
                    {
                        Change("October", "Who goes there?");
                        break;
                    }
                case 1153:
                    {
                        Change("Dark Umi", "What a ragtag group of adventurers! You are too late! I have claimed the dark sword Sharpe for myself! I can feel its energy flow through my veins! Nothing can stop me!");
                        break;
                    }
                case 1154:
                    {
                        Change("Umi Fear", "Help me!");
                        break;
                    }
                case 1155:
                    {
                        Change("Dark Umi Angry", "Silence, you fool! I am so much better than you ever were! I have evolved beyond the scope of a mere human! Just look at my nails!");
                        break;
                    }
                case 1156:
                    {
                        Change("Umi Surprise", "You're right - those are nice nails!");
                        break;
                    }
                case 1157:
                    {
                        Change("Elona", "What's going on?");
                        break;
                    }
                case 1158:
                    {
                        Change("October Fear", "The cursed sword must have possessed her and split her personality in two. Quick! Do you know the spell of exorcism?");
                        break;
                    }
                case 1159:
                    {
                        Change("Elona Laugh", "Nope! It seemed useless at the time so I never learned it.");
                        break;
                    }
                case 1160:
                    {
                        Change("Elona", "But no worries! I find that beating people senseless tends to have a similar result.");
                        break;
                    }
                case 1161:
                    {
                        Change("October Disgust", "Just what kind of healer are you?!");
                        break;
                    }
                case 1162:
                    {
                        Change("Dark Umi Angry", "Enough of your babbling! My first act as a supreme force of destruction shall be to send you to your graves!");
                        break;
                    }
                case 1163:
                    {
                        Change("Dark Umi", "Nooooooo! I can't hold on...");
                        break;
                    }
                case 1164:
                    {
                        Change("Umi", "You've saved me! Thanks to you, the horrible evil me is gone! Now to just drop this evil sword before she comes back...");
                        break;
                    }
                case 1165:
                    {
                        Change("", "Umi drops the evil sword, but the sword flys back up to her hand.");
                        break;
                    }
                case 1166:
                    {
                        Change("Umi", "What?!");
                        break;
                    }
                case 1167:
                    {
                        Change("Elona Angry", "You blockhead! It's a cursed weapon! You can't unequip those unless you use a scroll of curse removal.");
                        break;
                    }
                case 1168:
                    {
                        Change("October", "And no one has seen a scroll of curse removal for hundreds of years.");
                        break;
                    }
                case 1169:
                    {
                        Change("Umi Sad", " Oh no! What will I do? What will...");
                        break;
                    }
                case 1170:
                    {
                        Change("Dark Umi Laugh", "...I'm back! Now to destroy you like I should have...");
                        break;
                    }
                case 1171:
                    {
                        Change("Umi Angry", "No, you don't! This is my body! I'm not letting you kill these nice people!");
                        break;
                    }
                case 1172:
                    {
                        Change("Dark Umi Angry", "Kill them!");
                        break;
                    }
                case 1173:
                    {
                        Change("Umi Fear", "No, no, no!");
                        break;
                    }
                case 1174:
                    {
                        Change("Dark Umi Happy", "Yes, yes, yes!");
                        break;
                    }
                case 1175:
                    {
                        Change("Umi Angry", "I won't let you!");
                        break;
                    }
                case 1176:
                    {
                        Change("Dark Umi Angry", "Try and stop me!");
                        break;
                    }
                case 1177:
                    {
                        Change("Cthulhu", "Girls, girls, girls! I have a solution that should make everyone happy.");
                        break;
                    }
                case 1178:
                    {
                        Change("Umi Disgust", "Huh? Who's that flickering image of a squid guy?");
                        break;
                    }
                case 1179:
                    {
                        Change("", "October, Elona, and the hologram of Cthulhu explained the situation to Umi and Dark Umi.");
                        break;
                    }
                case 1180:
                    {
                        Change("Umi", "So if I help you, we can save the world?");
                        break;
                    }
                case 1181:
                    {
                        Change("Dark Umi", "And I get to kill things?");
                        break;
                    }
                case 1182:
                    {
                        Change("Umi", "But only bad things!");
                        break;
                    }
                case 1183:
                    {
                        Change("Dark Umi Laugh", "Right. Only bad things. Hehehe.");
                        break;
                    }
                case 1184:
                    {
                        Change("Cthulhu", "Precisely! So girls, will you join my Cthulhu's Angels team?");
                        break;
                    }
                case 1185:
                    {
                        Change("Umi Happy", "Sure thing!");
                        break;
                    }
                case 1186:
                    {
                        Change("Dark Umi Happy", "Eh, why not?");
                        break;
                    }
                case 1187:
                    {
                        Change("Elona", "A quadrangle?");
                        break;
                    }
                case 1188:
                    {
                        Change("October", "No, a quartet.");
                        break;
                    }
                case 1189:
                    {
                        Change("Cthulhu Happy", "Well, whatever it's called, let's go find a fourth member and make one! Only with four beautiful women can we properly save the world!");
                        break;
                    }
                case 1190:
                    {
                        Change("Elona Disgust", "Umi's kind of like two members. Does that count?");
                        break;
                    }
                case 1191:
                    {
                        Change("Cthulhu", "No.");
                        break;
                    }
                case 1192:
                    {
                        Change("Cthulhu", "Listen up, angels! The bridge south of Miskatonia has been fixed! Let's journey forth to the city of Dunwitch in search of more chances of heroism!");
                        break;
                    }
                case 1193:
                    {
                        Change("", "October, Elona, and Umi arrive at the city of Dunwitch and discover that it is infested with zombies!");
                        break;
                    }
                case 1194:
                    {
                        Change("Umi", "Oh no! Those poor townsfolk!");
                        break;
                    }
                case 1195:
                    {
                        Change("Dark Umi Laugh", "Hehehe. Time to kick some zombie butt.");
                        break;
                    }
                case 1196:
                    {
                        Change("October", "An entire city infested with the undead...this is not the work of an ordinary necromancer.");
                        break;
                    }
                case 1197:
                    {
                        Change("Cthulhu", "I'm detecting an otherworldly presence in the city. Be on your guard, angels!");
                        break;
                    }
                case 1198:
                    {
                        Change("", "A portal to another dimension appears before you!");
                        break;
                    }
                case 1199:
                    {
                        Change("", "A strange looking girl jumps out of the portal.");
                        break;
                    }
                case 1200:
                    {
                        Change("October", "Hello?");
                        break;
                    }
                case 1201:
                    {
                        Change("Molly Happy", "Hi there! I'm Molly the were-zompire, heroine extraordinaire!");
                        break;
                    }
                case 1202:
                    {
                        Change("Umi", "Were-zompire?");
                        break;
                    }
                case 1203:
                    {
                        Change("Molly Happy", "Yep! I used to be human but then I got killed simultaneously by a werewolf, zombie, and vampire. Poof! I was turned into a were-zompire and got a bunch of cool powers!");
                        break;
                    }
                case 1204:
                    {
                        Change("Dark Umi Disgust", "You let your guard down and became more powerful? How pathetic.");
                        break;
                    }
                case 1205:
                    {
                        Change("Molly", "Whatever. Anyway, I was running out of evil to fight in my previous dimension and I found this cool cell phone that can open portals to other worlds so I thought I'd give it a try. Are there any cool acts of heroism that need doing here?");
                        break;
                    }
                case 1206:
                    {
                        Change("October", "Well, the city we're currently standing in is being attacked by zombies.");
                        break;
                    }
                case 1207:
                    {
                        Change("Molly", "Zombies? You mean they still eat brains? How old fashioned! Back where I come from, zombies are strict vegetarians.");
                        break;
                    }
                case 1208:
                    {
                        Change("Molly Laugh", "Since it looks like you could use a hand, let me lend you one. A claw anyway. Hahaha! I crack myself up!");
                        break;
                    }
                case 1209:
                    {
                        Change("", "The strange were-zompire Molly has joined your party!");
                        break;
                    }
                case 1210:
                    {
                        Change("Cthulhu Happy", "Yes! Now there are 4 people in my Cthulhu's angels team! Our party is complete!");
                        break;
                    }
                case 1211:
                    {
                        Change("Molly Disgust", "What's with the Octopus?");
                        break;
                    }
                case 1212:
                    {
                        Change("October", "I'll fill you in later. Right now, we need to find the source of these zombies.");
                        break;
                    }
                case 1213:
                    {
                        Change("Molly Happy", "Works for me! Time to show you what I'm made of!");
                        break;
                    }
                case 1214:
                    {
                        Change("Elona", "Molly, do you have a twin?");
                        break;
                    }
                case 1215:
                    {
                        Change("Molly Disgust", "No. Why?");
                        break;
                    }
                case 1216:
                    {
                        Change("", "Elona points to the other Molly standing in front of you.");
                        break;
                    }
                case 1217:
                    {
                        Change("Molly Angry", "Curses! My arch-nemesis! My own evil time travelling alternate dimension version of myself! She must be responsible for all of these evil zombies!");
                        break;
                    }
                case 1218:
                    {
                        Change("Dark Umi", "If we kill her, will it create a paradox that will destroy the very fabric of existence?");
                        break;
                    }
                case 1219:
                    {
                        Change("Molly", "Not that I'm aware of.");
                        break;
                    }
                case 1220:
                    {
                        Change("Dark Umi Sad", "Too bad.");
                        break;
                    }
                case 1221:
                    {
                        Change("", "With the evil time travelling alternate dimension Molly defeated, the zombies reverted to their natural fun loving vegetarian selves.");
                        break;
                    }
                case 1222:
                    {
                        Change("October Happy", "We did it!");
                        break;
                    }
                case 1223:
                    {
                        Change("Molly Happy", "Be free, my zombie siblings! Dance and play! Eat lima beans!");
                        break;
                    }
                case 1224:
                    {
                        Change("Cthulhu Happy", "Good job, angels! But our work isn't over yet! We saved a city, but we can't rest until we've saved the whole world.");
                        break;
                    }
                case 1225:
                    {
                        Change("Cthulhu", "Listen up, angels! I'm detecting cult activities in the mist forest to the northeast. We must investigate!");
                        break;
                    }
                case 1226:
                    {
                        Change("Elona", "Can't we take a break? Gee, who would have known that being a heroine was such hard work!?");
                        break;
                    }
                case 1227:
                    {
                        Change("Cthulhu", "No rest for the righteous! To the mist forest!");
                        break;
                    }
                case 1228:
                    {
                        Change("Cthulhu", "This forest is a sacred burial ground for the cult of Cthulhu. We must stop them!");
                        break;
                    }
                case 1229:
                    {
                        Change("Umi Disgust", "Stopping your own cult? Isn't that a little harsh?");
                        break;
                    }
                case 1230:
                    {
                        Change("Cthulhu", "I'm no longer the evil insane demon I once was. My previous followers must be made to see the light.");
                        break;
                    }
                case 1231:
                    {
                        Change("Dark Umi", "And the best way to see the light is through the tip of my blade.");
                        break;
                    }
                case 1232:
                    {
                        Change("Molly Disgust", "I smell something horrible. Like someone who hasn't used deoderant in months.");
                        break;
                    }
                case 1233:
                    {
                        Change("Cosplayer", "Stop!");
                        break;
                    }
                case 1234:
                    {
                        Change("Cosplayer", "I am the leader of the cult of Cthulhu! I am the grand cultmaster, Zarbakovaz!");
                        break;
                    }
                case 1235:
                    {
                        Change("Dark Umi", "That is the ugliest costume I've ever seen.");
                        break;
                    }
                case 1236:
                    {
                        Change("Cosplayer", "How dare you besmirch the sacred robes of the cult of Cthulhu!");
                        break;
                    }
                case 1237:
                    {
                        Change("October", "Cthulhu is a good guy now so if you'll just let us pass...");
                        break;
                    }
                case 1238:
                    {
                        Change("Cosplayer", "Foul harpies! You have seduced the dark lord from his true path with your womanly wiles!");
                        break;
                    }
                case 1239:
                    {
                        Change("Elona", "Although I have womanly wiles out the wazoo, Cthulhu made the decision to be a hero on his own accord before we met him.");
                        break;
                    }
                case 1240:
                    {
                        Change("Cosplayer", "Blasphemy!");
                        break;
                    }
                case 1241:
                    {
                        Change("Molly", "Dude, you seriously need to get yourself a girlfriend.");
                        break;
                    }
                case 1242:
                    {
                        Change("Cosplayer", "Are you volunteering?");
                        break;
                    }
                case 1243:
                    {
                        Change("Molly Disgust", "Uh, no.");
                        break;
                    }
                case 1244:
                    {
                        Change("Cosplayer", "No matter. I shall free Cthulhu from your spells by killing you all!");
                        break;
                    }
                case 1245:
                    {
                        Change("", "Cosplayer cultmaster Zarbakovaz has been defeated.");
                        break;
                    }
                case 1246:
                    {
                        Change("October Disgust", "That's the strangest foe we're ever going to have to face, right?");
                        break;
                    }
                case 1247:
                    {
                        Change("", "I make no promises.");
                        break;
                    }
                case 1248:
                    {
                        Change("October Disgust", "The angry breezes were pretty ridiculous as far as foes go, but at least they didn't smell like stinky tofu.");
                        break;
                    }
                case 1249:
                    {
                        Change("Molly", "Mmm...stinky tofu. Hey, do you have Chinese food in this dimension?");
                        break;
                    }
                case 1250:
                    {
                        Change("October", "No.");
                        break;
                    }
                case 1251:
                    {
                        Change("Molly Sad", "Drat.");
                        break;
                    }
                case 1252:
                    {
                        Change("Cthulhu", "Enough idle chattering, angels! I'm picking up rumors of an imminent alien invasion. We need to investigate!");
                        break;
                    }
                case 1253:
                    {
                        Change("", "You take a look at the cow.");
                        break;
                    }
                case 1254:
                    {
                        Change("", "A tractor beam appears and pulls the cow into the air!");
                        break;
                    }
                case 1255:
                    {
                        Change("", "You're pulled up with it!");
                        break;
                    }
                case 1256:
                    {
                        Change("", "Inside the alien ship, a green cat-like creature approaches.");
                        break;
                    }
                case 1257:
                    {
                        Change("Paws", "I've been waiting for you.");
                        break;
                    }
                case 1258:
                    {
                        Change("", "A laser appears out of nowhere and vaporizes the green cat.");
                        break;
                    }
                case 1259:
                    {
                        Change("Cthulhu", "Paws! Noooo!");
                        break;
                    }
                case 1260:
                    {
                        Change("", "You hear a voice over the spaceship's intercom.");
                        break;
                    }
                case 1261:
                    {
                        Change("U-Bovinator", "Attention! All crewmembers found to be asssisting the intruders will be vaporized! The preparations for the invasion of this puny world must not be interrupted! That is all.");
                        break;
                    }
                case 1262:
                    {
                        Change("Umi Disgust", "Those monsters! They even kill their own kind.");
                        break;
                    }
                case 1263:
                    {
                        Change("Cthulhu Angry", "Angels, you must take this ship down! The future of humanity depends on it!");
                        break;
                    }
                case 1264:
                    {
                        Change("Molly", "Leave it to us!");
                        break;
                    }
                case 1265:
                    {
                        Change("U-Bovinator", "Intruders! I was hoping you would show your faces here.");
                        break;
                    }
                case 1266:
                    {
                        Change("Elona Fear", "We're not afraid of you!");
                        break;
                    }
                case 1267:
                    {
                        Change("U-Bovinator", "You should be. I'm not one of your ordinary genetically engineered cow soldiers. I have been mutated by the potent U-Virus and integrated with some of the most advanced weaponry this side of the Gamma quandrant. I am the ultimate killing machine.");
                        break;
                    }
                case 1268:
                    {
                        Change("Dark Umi Happy", "Wrong! The ultimate killing machine is me. If you beg, I'll let you claim second place though.");
                        break;
                    }
                case 1269:
                    {
                        Change("U-Bovinator", "...");
                        break;
                    }
                case 1270:
                    {
                        Change("Molly", "So there were these three guys and one of them said that the other guys only told lies. But the other guys said...");
                        break;
                    }
                case 1271:
                    {
                        Change("October", "Pss...what are you doing?");
                        break;
                    }
                case 1272:
                    {
                        Change("Molly", "It's a robot! I'm going to make it self destruct with a paradox.");
                        break;
                    }
                case 1273:
                    {
                        Change("Elona Fear", "Too late! Here it comes!");
                        break;
                    }
                case 1274:
                    {
                        Change("U-Bovinator", "You may have destroyed me, but I shall have my revenge! Initiate ship self destruct sequence.");
                        break;
                    }
                case 1275:
                    {
                        Change("Elona Fear", "Agh! What will we do? I'm too beautiful to die!");
                        break;
                    }
                case 1276:
                    {
                        Change("", "Molly pulls out her self phone and pushes a few buttons.");
                        break;
                    }
                case 1277:
                    {
                        Change("Molly", "Quick, everyone! Into the cell phone portal!");
                        break;
                    }
                case 1278:
                    {
                        Change("", "You escape through the portal just before the space ship crashes into the river below.");
                        break;
                    }
                case 1279:
                    {
                        Change("Elona Happy", "I'm Still Alive!");
                        break;
                    }
                case 1280:
                    {
                        Change("October", "Molly?");
                        break;
                    }
                case 1281:
                    {
                        Change("Molly", "Yes?");
                        break;
                    }
                case 1282:
                    {
                        Change("October", "If you have a device that creates portals, why haven't we been using it?");
                        break;
                    }
                case 1283:
                    {
                        Change("Molly Laugh", "That's easy! I don't want to waste the battery!");
                        break;
                    }
                case 1284:
                    {
                        Change("October", "Oh.");
                        break;
                    }
                case 1285:
                    {
                        Change("Cthulhu", "Yes! You've saved the world. By proxy, that means I've saved the world! I'm a true hero!");
                        break;
                    }
                case 1286:
                    {
                        Change("", "Not exactly. When you're dealing with proxy hero work, it takes a lot more acts of heroism than normal for it to count.");
                        break;
                    }
                case 1287:
                    {
                        Change("Cthulhu Angry", "Fhtagn!");
                        break;
                    }
                case 1288:
                    {
                        Change("Cthulhu", "The crashed space ship has opened up a new path. Onward to the next city and further acts of heroism!");
                        break;
                    }
                case 1289:
                    {
                        Change("", "You enter the city of Kingsport and are greeted with a shocking sight!");
                        break;
                    }
                case 1290:
                    {
                        Change("", "The city is filled with the sick and diseased!");
                        break;
                    }
                case 1291:
                    {
                        Change("Cthulhu Happy", "Fantastic! I mean, it's not fantastic that people are sick and dying but fantastic that it gives us an opportunity to save people!");
                        break;
                    }
                case 1292:
                    {
                        Change("Cthulhu", "Angels! I command you to question the populace and discover a way to cure this disease.");
                        break;
                    }
                case 1293:
                    {
                        Change("Molly Disgust", "Why are we taking orders from him again?");
                        break;
                    }
                case 1294:
                    {
                        Change("October", "His name's on the game title. Seemed prudent.");
                        break;
                    }
                case 1295:
                    {
                        Change("Molly", "Works for me.");
                        break;
                    }
                case 1296:
                    {
                        Change("", "You enter the water shrine and find...no one!");
                        break;
                    }
                case 1297:
                    {
                        Change("October Surprise", "Feels like we should have met someone here.");
                        break;
                    }
                case 1298:
                    {
                        Change("Dark Umi", "We're wasting time.");
                        break;
                    }
                case 1299:
                    {
                        Change("Elona", "There should be some magical healing water somewhere inside. Let's go!");
                        break;
                    }
                case 1300:
                    {
                        Change("", "You discover an old man next to the pool of water.");
                        break;
                    }
                case 1301:
                    {
                        Change("Dacre Laugh", "Ho ho ho! What have we here? A group of attractive adventurers come to claim some healing water? Ho ho ho!");
                        break;
                    }
                case 1302:
                    {
                        Change("Elona", "Weirdo.");
                        break;
                    }
                case 1303:
                    {
                        Change("Dacre", "Sorry but you have wasted your time. I could have gotten the healing water just fine by myself.");
                        break;
                    }
                case 1304:
                    {
                        Change("Molly", "We didn't know you'd be here. Can we help escort you out?");
                        break;
                    }
                case 1305:
                    {
                        Change("Dacre", "A moment.");
                        break;
                    }
                case 1306:
                    {
                        Change("Dacre Surprise", "I sense something I haven't sensed in a long time.");
                        break;
                    }
                case 1307:
                    {
                        Change("Dacre Angry", "Cthulhu! Your taint is all over these women.");
                        break;
                    }
                case 1308:
                    {
                        Change("Dacre Angry", "I sealed your power to save the world and to teach you a lesson! Not for you to shirk your responsibilities by sending a bunch of lackeys on meaningless quests!");
                        break;
                    }
                case 1309:
                    {
                        Change("Elona Angry", "Hey!");
                        break;
                    }
                case 1310:
                    {
                        Change("Dacre", "I'm sorry girls, but I can't let you save the world on Cthulhu's behalf. Your journey ends here.");
                        break;
                    }
                case 1311:
                    {
                        Change("October Angry", "You're wrong, old man! Our quest for heroics has benefited many people, Cthulhu not the least! It has taught us teamwork, friendship, and the power of love! Right, Cthulhu?");
                        break;
                    }
                case 1312:
                    {
                        Change("Cthulhu Happy", "That'll show you! Seal my power? Ha! Serves you right! What's that? Oh right, yes, love and teamwork. Good stuff.");
                        break;
                    }
                case 1313:
                    {
                        Change("Cthulhu", "Now that you've defeated that crazy old man, grab some of the healing water and head back to Kingsport.");
                        break;
                    }
                case 1314:
                    {
                        Change("", "You have acquired the magical healing water!");
                        break;
                    }
                case 1315:
                    {
                        Change("", "You return to Kingsport and share the healing water with the sick and the afflicted.");
                        break;
                    }
                case 1316:
                    {
                        Change("","Everyone has been healed!");
                        break;
                    }
                case 1317:
                    {
                        Change("", "Also, you have a bit of magic water left over. You have gained 5 potions!");
                        break;
                    }
                case 1318:
                    {
                        Change("", "All of you are true heroes!");
                        break;
                    }
                case 1319:
                    {
                        Change("Molly Happy", "Yay!");
                        break;
                    }
                case 1320:
                    {
                        Change("", "Except for Cthulhu.");
                        break;
                    }
                case 1321:
                    {
                        Change("Cthulhu", "No!");
                        break;
                    }
                case 1322:
                    {
                        Change("October Happy", "Don't worry. I'm sure just a few more acts of heroism and you'll be a true hero too.");
                        break;
                    }
                case 1323:
                    {
                        Change("Cthulhu", "I hope so.");
                        break;
                    }
                case 1324:
                    {
                        Change("Elona Laugh", "I was already a hero when we started this journey. I guess that makes me a super hero now!");
                        break;
                    }
                case 1325:
                    {
                        Change("Dark Umi", "Take that!");
                        break;
                    }
                case 1326:
                    {
                        Change("Elona Sad", "Ouch! What was that for?");
                        break;
                    }
                case 1327:
                    {
                        Change("Dark Umi", "For being a moron.");
                        break;
                    }
                case 1328:
                    {
                        Change("Cthulhu", "With the port operational, we can travel across the sea to the town of Alhazred. There's sure to be more heroics we can do there!");
                        break;
                    }
                case 1329:
                    {
                        Change("Umi Happy", "Let's go!");
                        break;
                    }
                case 1330:
                    {
                        Change("Umi", "I love the ocean! It's so fun and exciting!");
                        break;
                    }
                case 1331:
                    {
                        Change("Dark Umi Disgust", "I'm bored. When am I going to get to kill something.");
                        break;
                    }
                case 1332:
                    {
                        Change("Molly Surprise", "What's that?");
                        break;
                    }
                case 1333:
                    {
                        Change("", "A giant kraken appears!");
                        break;
                    }
                case 1334:
                    {
                        Change("Elona Surprise", "Kraken!");
                        break;
                    }
                case 1335:
                    {
                        Change("October", "Everybody, attack the Kraken! We can do this!");
                        break;
                    }
                case 1336:
                    {
                        Change("Molly", "Still love the ocean, Umi?");
                        break;
                    }
                case 1337:
                    {
                        Change("Umi", "Of course! I'm not going to let one little Kraken ruin the whole ocean for me.");
                        break;
                    }
                case 1338:
                    {
                        Change("Molly", "What's that?");
                        break;
                    }
                case 1339:
                    {
                        Change("Umi Fear", "Agh!");
                        break;
                    }
                case 1340:
                    {
                        Change("Molly Laugh", "Got you!");
                        break;
                    }
                case 1341:
                    {
                        Change("", "The rest of the journey passed by uneventfully. What strange new adventures await our heroines in this new land?");
                        break;
                    }
                case 1342:
                    {
                        Change("", "Cthulhu and his party of brave adventurers take a short uneventful sea voyage to the north. What strange new adventures await them in this new land?");
                        break;
                    }
                case 1343:
                    {
                        Change("", "You take a short uneventful sea voyage to the south. Not sure why, but there you have it.");
                        break;
                    }
                case 1344:
                    {
                        Change("Cthulhu", "Angels, listen up! I sense a powerful dark force within this volcano. We must stop it!");
                        break;
                    }
                case 1345:
                    {
                        Change("October", "Probably a dragon.");
                        break;
                    }
                case 1346:
                    {
                        Change("Molly Happy", "Ooh! A dragon! I've never fought one of those before. This should be fun!");
                        break;
                    }
                case 1347:
                    {
                        Change("Dark Umi Happy", "For once, I agree with the freak of nature. Finally a foe worthy of my blade.");
                        break;
                    }
                case 1348:
                    {
                        Change("October", "Dragon lairs can generally be found near the summit.");
                        break;
                    }
                case 1349:
                    {
                        Change("Elona", "Up, up, and away!");
                        break;
                    }
                case 1350:
                    {
                        Change("Dark Umi Angry", "You're not a super hero!");
                        break;
                    }
                case 1351:
                    {
                        Change("Elona Sad", "Hey! Stop attacking me!");
                        break;
                    }
                case 1352:
                    {
                        Change("Cthulhu", "Break it up, angels! This looks like a long dungeon. I need all of you at full strength.");
                        break;
                    }
                case 1353:
                    {
                        Change("Dark Umi Laugh", "Another time perhaps. Hehehe.");
                        break;
                    }
                case 1354:
                    {
                        Change("Elona Disgust", "You're creeping me out.");
                        break;
                    }
                case 1355:
                    {
                        Change("", "You approach the summit of the volcano.");
                        break;
                    }
                case 1356:
                    {
                        Change("Molly", "So, where's the dragon?");
                        break;
                    }
                case 1357:
                    {
                        Change("", "A dragon bursts out of the lava.");
                        break;
                    }
                case 1358:
                    {
                        Change("October", "Prepare yourself!");
                        break;
                    }
                case 1359:
                    {
                        Change("Ember", "Greetings travellers!");
                        break;
                    }
                case 1360:
                    {
                        Change("Elona", "It talks?");
                        break;
                    }
                case 1361:
                    {
                        Change("Ember", "Of course, I talk. All dragons can talk.");
                        break;
                    }
                case 1362:
                    {
                        Change("Cthulhu", "Strange. I'm not sensing any evil energy from this dragon.");
                        break;
                    }
                case 1363:
                    {
                        Change("Ember Laugh", "Evil energy? Me? Don't be ridiculous! I'm the nicest dragon you'll ever meet!");
                        break;
                    }
                case 1364:
                    {
                        Change("Ember", "No, if you want evil energy, then you're looking for the other dragon.");
                        break;
                    }
                case 1365:
                    {
                        Change("", "Another dragon arrives, much bigger than the first.");
                        break;
                    }
                case 1366:
                    {
                        Change("Ember", "Speak of the devil! There he is.");
                        break;
                    }
                case 1367:
                    {
                        Change("Ember", "I've never liked that guy so if you'd all be a dear and dispose of him, I'd be very grateful.");
                        break;
                    }
                case 1368:
                    {
                        Change("Elona Surprise", "So...big...");
                        break;
                    }
                case 1369:
                    {
                        Change("Molly Laugh", "That's what she said! Hahaha!");
                        break;
                    }
                case 1370:
                    {
                        Change("Elona Disgust", "Huh?");
                        break;
                    }
                case 1371:
                    {
                        Change("Ember Happy", "Good luck!");
                        break;
                    }
                case 1372:
                    {
                        Change("Elona Fear", "Wait! Come back! Don't leave us with this thing!");
                        break;
                    }
                case 1373:
                    {
                        Change("", "The humongous dragon attacks!");
                        break;
                    }
                case 1374:
                    {
                        Change("Ember", "Bravo!");
                        break;
                    }
                case 1375:
                    {
                        Change("Ember", "Didn't think you were going to make it. Boy, did you prove me wrong!");
                        break;
                    }
                case 1376:
                    {
                        Change("", "You have defeated the dark dragon and saved the villagers!");
                        break;
                    }
                case 1377:
                    {
                        Change("", "Unfortunately, that's still not enough to make Cthulhu a true hero.");
                        break;
                    }
                case 1378:
                    {
                        Change("Cthulhu Angry", "Hey! That's not fair!");
                        break;
                    }
                case 1379:
                    {
                        Change("Elona Angry", "He's right! It was a lot of work beating up that bad dragon.");
                        break;
                    }
                case 1380:
                    {
                        Change("Molly Angry", "Cut us a break!");
                        break;
                    }
                case 1381:
                    {
                        Change("", "Fine.");
                        break;
                    }
                case 1382:
                    {
                        Change("", "If you destroy the abomination that lies deep beneath the Marsh foundry in Innsmouth, I'll consider Cthulhu to be a true hero.");
                        break;
                    }
                case 1383:
                    {
                        Change("October", "Innsmouth is on a small island off the west coast between Miskatonia and Dunwitch. How are we supposed to get there?");
                        break;
                    }
                case 1384:
                    {
                        Change("Ember", "Allow me.");
                        break;
                    }
                case 1385:
                    {
                        Change("Ember", "Although I cannot join your team in battle, allow me to carry you to your destination.");
                        break;
                    }
                case 1386:
                    {
                        Change("", "Ember has sort of joined your party.");
                        break;
                    }
                case 1387:
                    {
                        Change("", "Just press " + custombuttons[0] + " at any time on the world map to fly up into the air! Press " + custombuttons[0] + " or " + custombuttons[1] + " to land.");
                        break;
                    }
                case 1388:
                    {
                        Change("Cthulhu", "Watch out, angels! The people of Innsmouth don't take kindly to strangers. Let's head to the Marsh foundry and get out of here ASAP.");
                        break;
                    }
                case 1389:
                    {
                        Change("", "You have found Mother Hydra.");
                        break;
                    }
                case 1390:
                    {
                        Change("Cthulhu", "Ah, Mother Hydra. The source of all \"You're momma's so fat\" jokes. Your wicked obesity ends here!");
                        break;
                    }
                case 1391:
                    {
                        Change("", "You have defeated Mother Hydra!");
                        break;
                    }
                case 1392:
                    {
                        Change("Cthulhu", "True hero, here I come!");
                        break;
                    }
                case 1393:
                    {
                        Change("", "But Cthulhu is still not a true hero.");
                        break;
                    }
                case 1394:
                    {
                        Change("Cthulhu Surprise", "What?!");
                        break;
                    }
                case 1395:
                    {
                        Change("Elona Angry", "You promised!");
                        break;
                    }
                case 1396:
                    {
                        Change("", "Tough beans. I really don't think it's a good idea for Cthulhu to become a true hero.");
                        break;
                    }
                case 1397:
                    {
                        Change("Cthulhu", "I thought this might happen.");
                        break;
                    }
                case 1398:
                    {
                        Change("Cthulhu", "Molly, initiate plan B.");
                        break;
                    }
                case 1399:
                    {
                        Change("Molly", "Aye aye!");
                        break;
                    }
                case 1400:
                    {
                        Change("", "Molly pulls out her cell phone and pushes a few buttons causing a portal to appear. Hey, wait. What are you doing?");
                        break;
                    }
                case 1401:
                    {
                        Change("Cthulhu", "Everybody in the portal!");
                        break;
                    }
                case 1402:
                    {
                        Change("October", "Where are we?");
                        break;
                    }
                case 1403:
                    {
                        Change("Cthulhu", "This is the grand library, the home dimension of one annoying narrator.");
                        break;
                    }
                case 1404:
                    {
                        Change("Cthulhu Angry", "For too long have I bent to his every whim! Now, it's time to take the fight to him! It's time to overthrow Go..the narrator!");
                        break;
                    }
                case 1405:
                    {
                        Change("", "Fool! Don't you realize I have all power? With just a single sentence I could kill you all. In fact, I think I'll do that right now!");
                        break;
                    }
                case 1406:
                    {
                        Change("Cthulhu", "Activate generic narrator override!");
                        break;
                    }
                case 1407:
                    {
                        Change("", "Generic narrator override activated.");
                        break;
                    }
                case 1408:
                    {
                        Change("Elona Disgust", "What just happened?");
                        break;
                    }
                case 1409:
                    {
                        Change("Cthulhu", "This holographic device has a secondary feature - the generic narrator override. This will protect us from the whims of the regular narrator by replacing him with a generic narrator. It's only temporary though so we need to find and defeat the narrator quickly!");
                        break;
                    }
                case 1410:
                    {
                        Change("Cthulhu", "Listen up, angels! This is your final mission! Destroy the narrator! You can do it! I believe in you!");
                        break;
                    }
                case 1411:
                    {
                        Change("October Angry", "We won't let you down!");
                        break;
                    }
                case 1412:
                    {
                        Change("Narrator", "There you are.");
                        break;
                    }
                case 1413:
                    {
                        Change("Narrator", "Look at me. I'm just a poor old man, sitting in a comfy chair, reading his favorite book.");
                        break;
                    }
                case 1414:
                    {
                        Change("Cthulhu", "Don't be fooled, angels! He's the embodiment of all that is evil!");
                        break;
                    }
                case 1415:
                    {
                        Change("Elona Angry", "Even old men still need to keep their promises! I'm a betrayer? You're the true betrayer!");
                        break;
                    }
                case 1416:
                    {
                        Change("Dark Umi Happy", "We get to destroy an old man? Excellent!");
                        break;
                    }
                case 1417:
                    {
                        Change("Molly Angry", "This is weird even for me, but we must defeat you and restore balance to the narrative!");
                        break;
                    }
                case 1418:
                    {
                        Change("October Angry", "From the time I was born until this moment, I have faced hardship after hardship. With just a phrase, you could have given me a happy life, but no, you had to be artistic. Well, I'm fed up. It's time to end this charade and restore freedom of choice to the world!");
                        break;
                    }
                case 1419:
                    {
                        Change("Narrator", "So be it.");
                        break;
                    }
                case 1420:
                    {
                        Change("Narrator", "Even with that pathetic narrator override, my power is more than enough to deal with the likes of you!");
                        break;
                    }
                case 1421:
                    {
                        Change("", "The narrator attacks!");
                        break;
                    }
                case 1422:
                    {
                        Change("October Happy", "We did it! We're free!");
                        break;
                    }
                case 1423:
                    {
                        Change("Cthulhu Happy", "Well done, angels!");
                        break;
                    }
                case 1424:
                    {
                        Change("", "Cthulhu has become a true hero and regained his powers!");
                        break;
                    }
                case 1425:
                    {
                        Change("Molly Happy", "Yay! We've saved the world!");
                        break;
                    }
                case 1426:
                    {
                        Change("Cthulhu", "Not quite.");
                        break;
                    }
                case 1427:
                    {
                        Change("Elona Disgust", "Huh?");
                        break;
                    }
                case 1428:
                    {
                        Change("Cthulhu", "It's time to come clean.");
                        break;
                    }
                case 1429:
                    {
                        Change("Cthulhu", "I only wanted to become a true hero so that I would regain my true powers and could destroy the world.");
                        break;
                    }
                case 1430:
                    {
                        Change("Molly Angry", "You monster!");
                        break;
                    }
                case 1431:
                    {
                        Change("Cthulhu", "But that was then. I'm a changed demonic squid dragon man thing now. Your trials and friendship have taught me a valuable lesson.");
                        break;
                    }
                case 1432:
                    {
                        Change("Cthulhu Happy", "Therefore, in honor of your accomplishments, I will not destroy your world!");
                        break;
                    }
                case 1433:
                    {
                        Change("October Disgust", "Our world?");
                        break;
                    }
                case 1434:
                    {
                        Change("Cthulhu Laugh", "Well, I've gotta destroy a world. It just won't be yours. I'll be sure to pick a world that deserves destruction. Hey, I think Earth is nearby.");
                        break;
                    }
                case 1435:
                    {
                        Change("", "And so, thanks to the efforts of the Cthulhu's Angels, the world was saved!");
                        break;
                    }
                case 1436:
                    {
                        Change("", "And what became of our heroines?");
                        break;
                    }
                case 1437:
                    {
                        Change("", "Umi went on a quest to search out the ruins of the past. After many long years of searching, she finally found a scroll of curse removal and freed herself of her evil alter ego.");
                        break;
                    }
                case 1438:
                    {
                        Change("", "Elona went on a press junket around the world to tell everyone how awesome she was. Thanks to her efforts, her name lived on in history long after the knowledge of what really happened had faded away.");
                        break;
                    }
                case 1439:
                    {
                        Change("", "Molly grew bored with the lack of adventure in this dimension, built a cell phone charger, and travelled to other dimensions in search of heroics to perform.");
                        break;
                    }
                case 1440:
                    {
                        Change("", "October finally found the self confidence she needed to live her own life.");
                        break;
                    }
                case 1441:
                    {
                        Change("", "And as for Cthulhu?");
                        break;
                    }
                case 1442:
                    {
                        Change("", "Why don't you ask him yourself? By my calculations, he should be arriving any day now.");
                        break;
                    }
                case 1443:
                    {
                        Change("", "The End.");
                        break;
                    }
                case 1444:
                    {
                        Change("", "Save your victory!");
                        break;
                    }
                case 1445:
                    {
                        Change("Cthulhu Happy", "Wonderful! Our duet has become a trio! Hey, what comes after a trio?");
                        break;
                    }
                case 1446:
                    {
                        Change("October", "We don't have time to read right now!");
                        break;
                    }
                case 1447:
                    {
                        Change("October", "We don't have time to look at that!");
                        break;
                    }
                case 1448:
                    {
                        Change("October", "We don't have time to rummage through shelves!");
                        break;
                    }
                case 1449:
                    {
                        Change("", "You are suddenly beamed up into the space ship!");
                        break;
                    }
                case 1450:
                    {
                        Change("Elona", "I wonder what this does?");
                        break;
                    }
                case 1451:
                    {
                        Change("", "You have been teleported back to the ranch.");
                        break;
                    }
                case 1452:
                    {
                        Change("", "To return to the alien ship, just examine another cow.");
                        break;
                    }
                case 1453:
                    {
                        Change("Elona", "I'm beat! We should stop by the city to the northwest before we go exploring another dungeon.");
                        break;
                    }
                case 1454:
                    {
                        Change("October", "Agreed.");
                        break;
                    }
                case 1455:
                    {
                        Change("Captain", "Why if it isn't the heroines of Kingsport! Now that my crew has all recovered, I'd be happy to take you across the sea!");
                        break;
                    }
                case 1456:
                    {
                        Change("October", "There's no time to spare! We can't go back now!");
                        break;
                    }
                case 1457:
                    {
                        Change("Inn Woman", "There's a spare room upstairs just for outsiders like you.");
                        break;
                    }
                case 1458:
                    {
                        Change("Blacksmith", "Welcome to my shop!");
                        break;
                    }
                case 1459:
                    {
                        Change("Innkeeper", "Free room and board to all beautiful heroines!");
                        break;
                    }
                case 1460:
                    {
                        Change("Old Man 2", "You wish to be a hero? Go to the Shrine of Heroes...");
                        break;
                    }
                case 1461:
                    {
                        Change("Old Man 2", "...is what you thought I'd say, but such a place doesn't exist in this plane of existence. There is a Shrine of Villains to the east though. Might want to explore there.");
                        break;
                    }
                case 1462:
                    {
                        Change("October Happy", "So cute!");
                        break;
                    }
                case 1463:
                    {
                        Change("Elona Happy", "And I have even more stories for you today! Why, let me regale you with our thrilling victory over the evil bridge monster!");
                        break;
                    }
                case 1464:
                    {
                        Change("Woman", "Bridge monster? That doesn't sound very exciting.");
                        break;
                    }
                case 1465:
                    {
                        Change("October", "We don't have time to waste showing off.");
                        break;
                    }
                case 1466:
                    {
                        Change("Elona Sad", "Aww! But it's so fun!");
                        break;
                    }
                case 1467:
                    {
                        Change("Girl", "Agh! Get out of my room, you sexy models!");
                        break;
                    }
                case 1468:
                    {
                        Change("October", "The creature that started this whole mess? Did you get a good look at it?");
                        break;
                    }
                case 1469:
                    {
                        Change("Man Fed", "I didn't get a good look at it, no. Looked vaguely human though.");
                        break;
                    }
                case 1470:
                    {
                        Change("Molly", "Dance, my zombie friends!");
                        break;
                    }
                case 1471:
                    {
                        Change("Man Fed 2", "How can I help you?");
                        break;
                    }
                case 1472:
                    {
                        Change("Old Woman 2", "Why if it isn't little Elonalina! It seems like just yesterday when you were running around here pretending to be a hero!");
                        break;
                    }
                case 1473:
                    {
                        Change("Elona Disgust", "Stop, you're embarassing me!");
                        break;
                    }
                case 1474:
                    {
                        Change("Woman", "Agh! It's a werezompire! Get it away from me!");
                        break;
                    }
                case 1475:
                    {
                        Change("Molly Laugh", "She knows what I am! Impressive!");
                        break;
                    }
                case 1476:
                    {
                        Change("Elona Angry", "That old man! He didn't save anyone! It was all us!");
                        break;
                    }
                case 1477:
                    {
                        Change("Elona", "Not all of them!");
                        break;
                    }
                case 1478:
                    {
                        Change("Elona Angry", "Excuse me! I'm standing right here!");
                        break;
                    }
                case 1479:
                    {
                        Change("Old Woman", "Thank you so much, kind heroines, for healing us!");
                        break;
                    }
                case 1480:
                    {
                        Change("Elona", "Volano?! Aggh! We're all going to die!");
                        break;
                    }
                case 1481:
                    {
                        Change("Dark Umi Laugh", "Demon dragons? Pfft. Leave it to me.");
                        break;
                    }
                case 1482:
                    {
                        Change("October Happy", "Don't you worry about that! We'll take care of everything.");
                        break;
                    }
                case 1483:
                    {
                        Change("Dark Umi Angry", "...");
                        break;
                    }
                case 1484:
                    {
                        Change("Nun", "I'll take it that's a no.");
                        break;
                    }
                case 1485:
                    {
                        Change("", "DEM joins your party!");
                        break;
                    }
                case 1486:
                    {
                        Change("", "SARA joins your party!");
                        break;
                    }
                case 1487:
                    {
                        Change("October", "How exactly did you get separated from your companions?");
                        break;
                    }
                case 1488:
                    {
                        Change("Elona", "I..uh...fell off a bridge.");
                        break;
                    }
                case 1489:
                    {
                        Change("", "October starts to giggle.");
                        break;
                    }
                case 1490:
                    {
                        Change("Elona Angry", "Stop it!");
                        break;
                    }
                case 1491:
                    {
                        Change("", "October giggles uncontrollably.");
                        break;
                    }
                case 1492:
                    {
                        Change("Elona Angry", "I mean it!");
                        break;
                    }
                case 1493:
                    {
                        Change("October", "I feel like I'm a lot more powerful than I should be. It's the strangest feeling.");
                        break;
                    }
                case 1494:
                    {
                        Change("Elona", "Don't be wierded out. It's a well known fact that characters in expansion packs have to be more powerful than normal. How else are you going to entice people to purchase them?");
                        break;
                    }
                case 1495:
                    {
                        Change("October", "But the Cthulhu's Angels mode was free DLC...");
                        break;
                    }
                case 1496:
                    {
                        Change("Elona", "Beats me. I guess the developer couldn't be bothered with balancing things.");
                        break;
                    }
                case 1497:
                    {
                        Change("Umi", "I'm my own worst nemesis. Curse this curse!");
                        break;
                    }
                case 1498:
                    {
                        Change("Elona", "Hey, what's the female form of nemesis?");
                        break;
                    }
                case 1499:
                    {
                        Change("October", "Nemissa, I think.");
                        break;
                    }
                case 1500:
                    {
                        Change("October", "After being stuck in a text-based adventure game for so long, how does it feel to be in an actual RPG?");
                        break;
                    }
                case 1501:
                    {
                        Change("Molly Happy", "It feels great! But to be honest, I'm a little disappointed with my stats. Why don't I have 999 in everything?");
                        break;
                    }
                case 1502:
                    {
                        Change("", "Though Molly the Were-Zompire is, indeed, that awesome, to be fair to the other characters, we didn't give her true stats to her.");
                        break;
                    }
                case 1503:
                    {
                        Change("Dark Umi", "I hate all of you.");
                        break;
                    }
                case 1504:
                    {
                        Change("Dark Umi", "Just thought you should know.");
                        break;
                    }
                case 1505:
                    {
                        Change("October Disgust", "...");
                        break;
                    }
                case 1506:
                    {
                        Change("Elona Disgust", "...");
                        break;
                    }
                case 1507:
                    {
                        Change("Molly Laugh", "But we wuv you! Who's my wittle demonically possessed sugah dumpwing? Guess who? Umi!");
                        break;
                    }
                case 1508:
                    {
                        Change("Dark Umi", "I hate you most of all.");
                        break;
                    }
                case 1509:
                    {
                        Change("Umi", "Play nice! I love you too, Molly!");
                        break;
                    }
                case 1510:
                    {
                        Change("Molly Laugh", "Heeheehee!");
                        break;
                    }
                case 1511:
                    {
                        Change("Dark Umi Angry", "Grrr.");
                        break;
                    }
                case 1512:
                    {
                        Change("October", "Who could have imagined that a hostile alien race was hovering above our world all this time?");
                        break;
                    }
                case 1513:
                    {
                        Change("Molly", "Every world has a hostile alien race hovering above it - you just need to know where to look.");
                        break;
                    }
                case 1514:
                    {
                        Change("Elona", "Mind blown.");
                        break;
                    }
                case 1515:
                    {
                        Change("October", "Molly, does that cell phone of yours do anything else besides make portals?");
                        break;
                    }
                case 1516:
                    {
                        Change("Molly", "It can play Angry Infinity Ninja HD!");
                        break;
                    }
                case 1517:
                    {
                        Change("Elona", "Give me that!");
                        break;
                    }
                case 1518:
                    {
                        Change("Elona Laugh", "Ha! I beat your high score!");
                        break;
                    }
                case 1519:
                    {
                        Change("Molly Disgust", "Nooooooo!");
                        break;
                    }
                case 1520:
                    {
                        Change("Molly", "It looks like the plague in Kingsport is really bad. Is everyone up-to-date on their vaccinations?");
                        break;
                    }
                case 1521:
                    {
                        Change("October", "Vacci-what?");
                        break;
                    }
                case 1522:
                    {
                        Change("Molly", "We're doomed.");
                        break;
                    }
                case 1523:
                    {
                        Change("Molly", "Come on, sing with me!");
                        break;
                    }
                case 1524:
                    {
                        Change("Molly", "Water goes up! Water goes down! Water goes up and then it goes all around!");
                        break;
                    }
                case 1525:
                    {
                        Change("Dark Umi", "Pass.");
                        break;
                    }
                case 1526:
                    {
                        Change("October", "If that old man is the one who cursed Cthulhu, shouldn't defeating him have lifted the curse?");
                        break;
                    }
                case 1527:
                    {
                        Change("", "It should have, but it didn't. Deal with it.");
                        break;
                    }
                case 1528:
                    {
                        Change("Cthulhu", "Naaaarrrrraaaatooor!");
                        break;
                    }
                case 1529:
                    {
                        Change("October", "We're climbing up the inside of a volcano. Am I the only one who thinks this sounds like a really bad idea? What if the volcano erupts while we're in it.");
                        break;
                    }
                case 1530:
                    {
                        Change("Molly", "The narrator isn't that evil, is he?");
                        break;
                    }
                case 1531:
                    {
                        Change("", "Or am I?");
                        break;
                    }
                case 1532:
                    {
                        Change("Umi Disgust", "Eeep!");
                        break;
                    }
                case 1533:
                    {
                        Change("Molly", "The foundry in Innsmouth seems vaguely familiar.");
                        break;
                    }
                case 1534:
                    {
                        Change("", "Shh! You're going to get us sued!");
                        break;
                    }
                case 1535:
                    {
                        Change("October", "Fighting the narrator? Isn't that a little too much meta even for Melbenix Games?");
                        break;
                    }
                case 1536:
                    {
                        Change("Molly", "Nonsense! You can never be too meta!");
                        break;
                    }
                case 1537:
                    {
                        Change("Warren Tolliver", "Are you thirsty?");
                        break;
                    }
                case 1538:
                    {
                        Change("Umi", "Yes, I am. Thanks for asking!");
                        break;
                    }
                case 1539:
                    {
                        Change("October", "Not right now. Maybe later.");
                        break;
                    }
                case 1540:
                    {
                        Change("Boy", "Get out of my house!");
                        break;
                    }
                case 1541:
                    {
                        Change("Elona", "What a touchy kid.");
                        break;
                    }
                case 1542:
                    {
                        Change("Boy", "My dog is my best friend!");
                        break;
                    }
                case 1543:
                    {
                        Change("Cthulhu the Dog", "Woof!");
                        break;
                    }
                case 1544:
                    {
                        Change("", "The dog appears to have the same name as Cthulhu. How odd!");
                        break;
                    }
                case 1545:
                    {
                        Change("Molly Happy", "Epiphany in Spaaace!");
                        break;
                    }
                case 1546:
                    {
                        Change("Girl 2", "Sounds interesting!");
                        break;
                    }
                case 1547:
                    {
                        Change("", "You look at the tombstone.", "The tombstone looks back.");
                        break;
                    }
                case 1548:
                    {
                        Change("", "Here lie your hopes and dreams.");
                        break;
                    }
                case 1549:
                    {
                        Change("", "Chances are there's buried treasure beneath this tombstone, but you're no grave robber.");
                        break;
                    }
                case 1550:
                    {
                        Change("", "If you push on this tombstone, would it fall over? Probably not.");
                        break;
                    }
                case 1551:
                    {
                        Change("", "It's a portable tombstone! For when you really aren't exactly sure where someone is buried.");
                        break;
                    }
                case 1552:
                    {
                        Change("", "This isn't a real tombstone. It's a fake one that the worms are using to try to score some free food.");
                        break;
                    }
                case 1553:
                    {
                        Change("", "Boo!");
                        break;
                    }
                case 1554:
                    {
                        Change("", "If you lick a tombstone on a cold night, will your tongue stick?");
                        break;
                    }
                case 1555:
                    {
                        Change("", "A powerful foe attacks!");
                        break;
                    }
                case 1556:
                    {
                        Change("", "You have defeated a powerful foe!", "Everyone's stats go up 50 points!");
                        break;
                    }
                case 1557:
                    {
                        Change("", "The monster rat doesn't want to talk to you.");
                        break;
                    }
                case 1558:
                    {
                        Change("", "That's the ugliest rat you've ever seen!");
                        break;
                    }
                case 1559:
                    {
                        Change("", "Skeletons can't talk. Has Breath of Death VII taught you nothing?");
                        break;
                    }

                case 9999:
                    {
                        Change("","Testing");
                        break;
                    }
            }
        }

    }
}
