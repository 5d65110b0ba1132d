/*
 * Fills the shared Localization table with English text, one string per index, so every later Get
 * call returns these entries. Prepare builds a fresh array sized by ETranslate.count and then
 * assigns the indices in groups: options, menu, service dialogs, shop prompts, upgrades,
 * statistics, awards, customer lines, tasks, part names, tutorial steps and a few later additions.
 * Strings containing %v are templates for the Get overloads that take an integer, and all other
 * strings come back unchanged. Localization.Init calls Prepare for English systems and for any
 * language its switch does not list.
 */
using UnityEngine;

/// <summary>
/// Derives from Localization so Prepare can assign the inherited static mText without qualifying
/// it. Everything is static, so no instance is ever needed.
/// </summary>
public class LocalizationEnglish : Localization
{
	/// <summary>
	/// Each call allocates a new array and stores it in mText, replacing whatever table an earlier
	/// Prepare left there. Code that kept a reference to the old array would keep reading the
	/// earlier text.
	/// </summary>
	public static void Prepare ()
	{
		// One slot per ETranslate key; a slot never assigned stays null.
		mText = new string[(int)ETranslate.count];	
		// Options
		mText[0] = "Loading...";
		// Index 1 is the heading, and indices 2 to 5 are the four quality names in rising order.
		mText[1] = "Graphics quality";
		mText[2] = "Low";
		mText[3] = "Normal";
		mText[4] = "Good";
		mText[5] = "High";
		mText[6] = "Faster rotation";
		mText[7] = "Faster zooming";
		mText[8] = "Automatic zoom on parts";
		mText[9] = "Tap twice to reset part’s position";
		mText[10] = "Music";
		mText[11] = "Sound";
		// The credits are a single string in which each \n starts a new line and each \n\n leaves
		// a blank line between sections.
		mText[12] = "Producer\nPiotr Alder\n\nTeam\nMarek Birch\nPiotr Cedar\nLukas Elm\n\nMusic\nJonas Fir\n\nSpecial thanks to\nExample Studio\nMarek Hazel";
		// Menu
		mText[13] = "Shop";
		// The menu labels at 13 to 15 hold no placeholder, so they read the same through every Get
		// overload.
		mText[14] = "Service";
		mText[15] = "Tasks";
		// Congratulations
		mText[16] = "Congratulations!";
		mText[17] = "Congratulations!\nTask completed:";
		// %v takes the new level, so Get(key, 7) returns "Congratulations!" with "New Player
		// Level: 7" on the next line. Entry 19 works the same way for the workshop.
		mText[18] = "Congratulations!\nNew Player Level: %v";
		mText[19] = "Congratulations!\nNew Workshop Level: %v";
		// Entries 20 and 21 end with a colon and take no placeholder, so Get with a value leaves
		// them unchanged.
		mText[20] = "New parts available:";
		mText[21] = "New options available:";
		// Service
		// The number replaces %v as plain digits with no unit, so the surrounding text has to
		// supply any meaning.
		mText[22] = "Complete %v of services";
		mText[23] = "Do you want to start the service?";
		mText[24] = "Do you want to continue the service?";
		// Entries 25 to 30 are fixed, colon-ended labels with nothing to substitute.
		mText[25] = "Service:";
		mText[26] = "Parts:";
		mText[27] = "Bonus";
		mText[28] = "Time:";
		mText[29] = "Workshop:";
		mText[30] = "Summary:";
		// Full (31) and partial (32) diagnostics take their Coin cost through %v. With 20 the
		// first lines read "costs 20 Coins.", followed by a blank line before the question.
		mText[31] = "Full diagnostics\ncosts %v Coins.\n\nDo you want to proceed?";
		mText[32] = "Partial diagnostics\ncosts %v Coins.\n\nDo you want to proceed?";
		mText[33] = "Done!";
		mText[34] = "Fixed!";
		// The \n in entries 35 and 36 splits each warning over two lines.
		mText[35] = "Install\nthis part first!";
		mText[36] = "Dismantle\nthis part first!";
		// Shop
		mText[37] = "Are you sure you want to\nbuy %v Coins?";
		// Entry 38 has no placeholder, unlike its neighbours 37 and 39, so a value passed to Get
		// has no effect on it.
		mText[38] = "You do not have enough Coins!\nDo you want to buy more Coins?";
		// Entries 39 to 45 use one template shape and differ only in the service named on the
		// first line. Entry 378 near the end uses the same shape.
		mText[39] = "Faster delivery\ncosts %v Coins.\nDo you want to proceed?";
		mText[40] = "Faster training\ncosts %v Coins.\nDo you want to proceed?";
		mText[41] = "Faster advertisement\ncosts %v Coins.\nDo you want to proceed?";
		mText[42] = "Faster assembly of all parts\ncosts %v Coins.\nDo you want to proceed?";
		mText[43] = "Automatic vulcanization\ncosts %v Coins.\nDo you want to proceed?";
		mText[44] = "Automatic repair\ncosts %v Coins.\nDo you want to proceed?";
		mText[45] = "Reservation\ncosts %v Coins.\nDo you want to proceed?";
		mText[46] = "Insufficient funds!\nCustomer will pay for this part.";
		// The trailing % is literal, because Replace only matches the pair "%v". With 25 the text
		// reads "Discount: 25%".
		mText[47] = "Discount: %v%";
		mText[48] = "Do you want to cancel\nthis service?\n\nYou will lose all installed parts.";
		mText[49] = "Advertisement off";
		mText[50] = "Do you want to disable in-game advertisement?";
		mText[51] = "Restore";
		// ShopItems
		mText[52] = "Are you sure you want to buy it?";
		mText[53] = "Wrong wrench!";
		// Training
		mText[54] = "Tap anywhere to continue";
		// Licence
		mText[55] = "Basic license";
		// Each license name is followed by its description at the next index, from 55/56 through
		// 63/64. The pickup license sits apart at 382/383.
		mText[56] = "Entitles you to service small city cars.";
		mText[57] = "1st class license";
		mText[58] = "Entitles you to service small vans.";
		mText[59] = "2nd class license";
		mText[60] = "Entitles you to service medium sized passenger cars.";
		mText[61] = "Sport license";
		mText[62] = "Entitles you to service sports cars.";
		mText[63] = "Terrain license";
		mText[64] = "Entitles you to service all-terain cars.";
		// Workshop
		mText[65] = "Basic workshop";
		// Workshops follow the same name-then-description pattern from 65 to 72, and 73 is the
		// confirmation question shared by all four.
		mText[66] = "Here you begin your career as a mechanic. Small, but sufficient for a start. \nGood luck!";
		mText[67] = "Expanded workshop";
		mText[68] = "Business is growing, so you need a more prestigious workshop.\n\nBonus: 15% more repair income.";
		mText[69] = "Professional workshop";
		mText[70] = "Your renown grows along with your income. Nothing can stop you now.\n\nBonus: 30% more income.";
		mText[71] = "Special workshop";
		mText[72] = "Company's possibilities are still increasing. Specialist trips indicate considerable profit.\n\nBonus: 40% more income.";
		mText[73] = "Do you want to choose this workshop?";
		// Toolbox
		mText[74] = "Basic toolbox";
		// Toolboxes pair name and description from 74 to 79, and 80 is their shared confirmation.
		mText[75] = "Without them you can't fix even the simplest things.";
		mText[76] = "Semi-professional toolbox";
		mText[77] = "No repair is a problem now.\n\nBonus: 10% faster repair.";
		mText[78] = "Professional toolbox";
		mText[79] = "These tools in a hand of professional can work wonders.\n\nBonus: 20% faster repair.";
		mText[80] = "Do you want to choose this toolbox?";
		// Vulcanization
		mText[81] = "Basic vulcanization";
		// Vulcanization tiers pair name and description from 81 to 86, and 87 is their shared
		// confirmation.
		mText[82] = "Repair and replacement of tires is essential in every workshop.";
		mText[83] = "Semi-professional vulcanization";
		mText[84] = "Much faster and just as good\n\nBonus 20% faster tire change.";
		mText[85] = "Professional vulcanization";
		mText[86] = "Time is money. Quick, efficient and without any special effort.\n\nBonus: Automatic tire balancing.";
		mText[87] = "Do you want to choose this vulcanization?";
		// Training
		// The three training entries (and the three advertisement entries below) share the same
		// wording but keep separate indices. Each one can then be translated or changed on its
		// own.
		mText[88] = "Basic training";
		// %v is the number of points, so Get(key, 5) returns "Raises the Level of the Player by 5
		// points."
		mText[89] = "Raises the Level of the Player by %v points.";
		mText[90] = "Factory training";
		mText[91] = "Raises the Level of the Player by %v points.";
		mText[92] = "Licensed training";
		mText[93] = "Raises the Level of the Player by %v points.";
		// Advertising
		mText[94] = "Newspaper advertisement";
		// The advertisement descriptions use the same placeholder but name the Workshop level
		// instead of the Player level.
		mText[95] = "Raises the Level of the Workshop by %v points.";
		mText[96] = "Internet advertisement";
		mText[97] = "Raises the Level of the Workshop by %v points.";
		mText[98] = "TV advertisement";
		mText[99] = "Raises the Level of the Workshop by %v points.";
		// Statistics
		mText[100] = "Total Points";
		// Statistic labels run from 100 to 117, and one more label for pickup services was added
		// at 379.
		mText[101] = "Completed tasks";
		mText[102] = "Completed services";
		mText[103] = "Completed fast and urgent services";
		mText[104] = "Completed city car services";
		mText[105] = "Completed small van services";
		mText[106] = "Completed family car services";
		mText[107] = "Completed sports car services";
		mText[108] = "Completed all-terrain car services";
		mText[109] = "Cash earned";
		mText[110] = "Coins earned";
		mText[111] = "Player Points earned";
		mText[112] = "Workshop Points earned";
		mText[113] = "Number of fixed parts";
		mText[114] = "Number of exchanged parts";
		mText[115] = "Number of vulcanizations";
		mText[116] = "Number of diagnostics";
		// This label carries no time value or unit, so any duration has to be shown next to it.
		mText[117] = "Total game time";
		// Testimonial
		mText[118] = "You earned a prize!";
		// Statistics rewards
		// Titles and descriptions alternate in pairs. An odd index holds the award name and the
		// next even index holds its condition. Inserting an entry here would shift every later
		// pair.
		mText[119] = "Perfectionist";
		mText[120] = "For completing 100 tasks.";
		mText[121] = "Service Virtuoso";
		// Thresholds such as 1.000 are typed into the text with a dot as the thousands separator.
		// No %v is present, so these numbers cannot be changed through Get.
		mText[122] = "For completing 1.000 services.";
		mText[123] = "Fast and Furious";
		mText[124] = "For completing 100 special services.";
		mText[125] = "City Legend";
		mText[126] = "For completing 100 city car services.";
		mText[127] = "Courier";
		mText[128] = "For completing 150 van services.";
		mText[129] = "Family Friend";
		mText[130] = "For completing 200 family car services.";
		mText[131] = "Racing Maniac";
		mText[132] = "For completing 250 sport car services.";
		mText[133] = "Terrain Master";
		mText[134] = "For completing 300 all-terrain car services.";
		mText[135] = "Businessman";
		// The dollar amount is part of the literal text and is not filled in from a value.
		mText[136] = "For earning $1.000.000.";
		mText[137] = "Collector";
		mText[138] = "For earning 5.000 Coins.";
		mText[139] = "Workhorse";
		mText[140] = "For earning 10.000 Player Points.";
		mText[141] = "Big Shot";
		mText[142] = "For earning 1.000 Workshop Points.";
		mText[143] = "Handyman";
		mText[144] = "For completing 1.000 car parts repairs.";
		mText[145] = "The Terminator";
		mText[146] = "For completing 2.500 car parts replacements.";
		mText[147] = "Vulcanizer";
		mText[148] = "For completing 100 vulcanizations.";
		mText[149] = "Tenacious Researcher";
		mText[150] = "For completing 10.000 car parts diagnostics.";
		mText[151] = "Fierce Player";
		// This is the last award pair in the block. The pickup award continues later at 380/381.
		mText[152] = "For playing the game for 10 days.";
		// Sounds text
		mText[153] = "I don't know what's going on with my car, it doesn't drive as comfortable as before.";
		// Unlike the complaints that follow, the eight requests from 153 to 160 are single
		// entries, not pairs of wordings.
		mText[154] = "Can you check my car? I think something is not right.";
		mText[155] = "I'm going for a long trip. I need a full car diagnostic.";
		mText[156] = "Something is wrong whit my car, it drives quite odd.";
		mText[157] = "I bought this car from my friend. I think it needs a full diagnostic.";
		mText[158] = "I want to sell this car. Please check, if everything is fine with it.";
		mText[159] = "I'm having a lot of long business trips. Please check, if everything is ok..";
		mText[160] = "Police recovered my car after the theft. I need a detailed check of its condition.";
		// Customer complaints come in pairs of two wordings for the same fault. Index 161/162 form
		// one pair, 163/164 the next, and so on.
		mText[161] = "I'm having problems starting the engine. I need a few attempts before it finally succeeds.";
		// This is the second wording of the pair that begins at 161. Each even index from 162 to
		// 198 is the alternate wording for the odd index just before it.
		mText[162] = "I finally managed to come here. Despite many attempts the car would not start.";
		mText[163] = "When I start the engine, all the lights on the board dim. And that's all, the engine is silent.";
		mText[164] = "I can't start the car. I turn it on, all the control lights dim and nothing happens.";
		mText[165] = "Engine runs unevenly at idle, it interrupts during acceleration.";
		mText[166] = "When I accelerate, the engine is interrupting. And as I leave it on idle it sounds rough.";
		mText[167] = "The engine began to work louder, you hear unusual, strange grinding noises and knocking.";
		mText[168] = "There are strange noises coming from the engine. I've never heard it working that way.";
		mText[169] = "The car has clearly worse acceleration. Sometimes you can hear a change in engine sound and fell the decrease of its power.";
		mText[170] = "Something happened to the engine. It works oddly, lost its power and acceleration of the car has deteriorated.";
		mText[171] = "I can feel the jerking when accelerating and it's hard to switch gears.";
		mText[172] = "When I turn on reverse I can hear strange creaks.";
		// Entries 173 to 180 differ only in the wheel position, and each position has a milder and
		// a harsher wording.
		mText[173] = "While braking, squeak is heard clearly on the right front wheel.";
		mText[174] = "While braking, the right front wheel squeaks terribly. It's unbearable.";
		mText[175] = "While braking, squeak is heard clearly on the left front wheel.";
		mText[176] = "While braking, the left front wheel squeaks terribly. It's unbearable.";
		mText[177] = "While braking, squeak is heard clearly on the right rear wheel.";
		mText[178] = "While braking, the right rear wheel squeaks terribly. It's unbearable.";
		mText[179] = "While braking, squeak is heard clearly on the left rear wheel.";
		mText[180] = "While braking, left rear wheel squeaks terribly. It's unbearable.";
		// Entries 181/182 describe pulling to the right and 183/184 pulling to the left.
		mText[181] = "While driving the car pulls to the right. I have to constantly correct its trajectory.";
		mText[182] = "The car is not going straight. It pulls to the right all the time.";
		mText[183] = "While driving, the car pulls to the left. I have to constantly control it.";
		mText[184] = "The car is not going straight. It pulls to the left all the time.";
		mText[185] = "I can't stop the car as safe as before. Can you look at it?";
		mText[186] = "I almost hit another car in the back. I don't know if it's something with the brakes or the tires need to be replaced.";
		mText[187] = "I can feel a slight vibration on the steering wheel. Sometimes it's small, but very tedious.";
		mText[188] = "The steering wheel vibrates while driving, sometimes barely noticeably. It's very annoying and distracting.";
		// The pair 189/190 asks for a wheel check without describing a symptom.
		mText[189] = "Please check the wheels on my car.";
		mText[190] = "Wheels look very worn. I guess it's time to replace them.";
		mText[191] = "I can feel the vibrations all over the car and I have a lot of difficulty to drive safely. Especially at higher speeds.";
		mText[192] = "I do not have full control over the car while driving fast. Gentle vibrations are felt all the time.";
		mText[193] = "While driving through larger bumps I hear a loud tapping from the front of the car.";
		mText[194] = "On even a small unevenness of the road something begins to tap in the chassis. The sound comes from the front of the car.";
		mText[195] = "While driving through larger bumps I hear a loud tapping from the rear of the car.";
		mText[196] = "On even a small unevenness of the road something begins to tap in the chassis. The sound comes from the rear of the car.";
		mText[197] = "I can smell the exhaust inside the car, even when the windows are closed.";
		// The complaint pairs end here at 198, and task templates start at 199.
		mText[198] = "I can clearly smell the exhaust inside the car. It's unbearable.";
		// Tasks text
		mText[199] = "Perform %v repairs";
		// Entries 199 to 216 are templates whose %v takes the target count. Each is meant for the
		// one-value Get overload.
		mText[200] = "Perform %v repairs in a specified time";
		mText[201] = "Exchange %v broken parts";
		mText[202] = "Repair %v parts";
		mText[203] = "Exchange %v broken engine parts";
		mText[204] = "Exchange %v broken chassis parts";
		mText[205] = "Exchange %v broken wheels parts";
		mText[206] = "Repair %v engine parts";
		mText[207] = "Repair %v chassis parts";
		mText[208] = "Repair %v wheels parts";
		// Only %v is replaced, so the $ stays in place. With 5000 the text reads "Earn $5000",
		// without any thousands separator.
		mText[209] = "Earn $%v";
		mText[210] = "Buy %v parts";
		mText[211] = "Diagnostics of %v parts";
		mText[212] = "Earn %v Player Points";
		mText[213] = "Earn %v workshop points";
		mText[214] = "Perform %v vulcanizations";
		mText[215] = "Gain %v Player Level";
		mText[216] = "Gain %v Workshop Level";
		// Entries 217 to 227 name a fixed purchase and contain no placeholder.
		mText[217] = "Buy a 1st class License";
		mText[218] = "Buy a 2nd class License";
		mText[219] = "Buy a sports License";
		mText[220] = "Buy a all-terrain License";
		mText[221] = "Buy a semi-professional Toolbox";
		mText[222] = "Buy a professional Toolbox";
		mText[223] = "Buy a semi-professional Vulcanization";
		mText[224] = "Buy a professional Vulcanization";
		mText[225] = "Buy an Expanded workshop";
		mText[226] = "Buy a Professional workshop";
		mText[227] = "Buy a Specialist workshop";
		// PartsName
		mText[228] = "Inner tie rod";
		// Part names run from 228 to 317 as single labels, one index per part variant.
		mText[229] = "Catalytic converter";
		mText[230] = "Outer tie rod";
		mText[231] = "Joint (left)";
		mText[232] = "Joint (right)";
		mText[233] = "Steering box A";
		mText[234] = "Spring (rear)";
		mText[235] = "Rocker arm (front-left)";
		mText[236] = "Rocker arm (front-right)";
		mText[237] = "Rocker arm A (rear-left)";
		mText[238] = "Rocker arm A (rear-right)";
		mText[239] = "Rocker arm sleeve";
		mText[240] = "Engine exhaust manifold";
		mText[241] = "Rear Exhaust Pipe";
		mText[242] = "Midpipe";
		mText[243] = "Downpipe";
		mText[244] = "Muffler";
		mText[245] = "Middle muffler A";
		mText[246] = "Differential";
		mText[247] = "Steering box B";
		mText[248] = "Rocker arm B (rear-left)";
		mText[249] = "Rocker arm B (rear-right)";
		mText[250] = "drive shaft";
		// The V6 variants keep their own indices separate from the base parts at 240, 242 and 243,
		// so each can be named on its own.
		mText[251] = "V6 Engine exhaust manifold";
		mText[252] = "V6 Midpipe";
		mText[253] = "V6 Downpipe";
		mText[254] = "Muffler (right)";
		mText[255] = "Muffler (left)";
		mText[256] = "Middle muffler B";
		mText[257] = "Uppipe";
		mText[258] = "Shock absorber 4x4";
		mText[259] = "Exhaust manifold 4x4";
		mText[260] = "Front axle 4x4";
		mText[261] = "Rear axle 4x4";
		mText[262] = "Steering gear 4x4";
		mText[263] = "Spring 4x4";
		mText[264] = "Rear silencer 4x4";
		mText[265] = "Short drive shaft 4x4";
		mText[266] = "Drive shaft 4x4";
		mText[267] = "Battery";
		mText[268] = "Alternator";
		mText[269] = "Oil filter";
		mText[270] = "Oil filter cap";
		mText[271] = "Air filter";
		mText[272] = "Air filter cover";
		mText[273] = "Flowmeter";
		mText[274] = "Air intake duct";
		mText[275] = "Engine oil filler cap";
		mText[276] = "Plastic engine cover";
		mText[277] = "Starter";
		mText[278] = "Belt tensioner";
		mText[279] = "Fan belt";
		mText[280] = "Timing belt";
		mText[281] = "Water Pump";
		mText[282] = "Tension pulley";
		mText[283] = "Timing belt pulley";
		mText[284] = "Gearbox";
		mText[285] = "Spark plug";
		mText[286] = "Ignition module";
		mText[287] = "Ignition wires";
		mText[288] = "V6 air Intake duct";
		mText[289] = "V6 Plastic engine cover";
		mText[290] = "V6 Starter";
		mText[291] = "V6 Tension pulley";
		mText[292] = "V6 Timing belt pulley";
		mText[293] = "V6 Gearbox";
		mText[294] = "RWD Gearbox";
		mText[295] = "V6 Ignition wires A";
		mText[296] = "V6 Ignition wires B";
		mText[297] = "Turbocharger";
		mText[298] = "Air intake duct B (turbo)";
		mText[299] = "Exhaust manifold (turbo)";
		mText[300] = "Intercooler (turbo)";
		mText[301] = "Air intake duct A (turbo)";
		mText[302] = "Air intake duct (turbo filter)";
		mText[303] = "Gearbox 4x4";
		mText[304] = "Shock absorber A (front-right)";
		mText[305] = "Shock absorber A (front-left)";
		mText[306] = "Shock absorber (rear)";
		mText[307] = "Brake pad A";
		mText[308] = "Brake pad B";
		// Standard, sport and 4x4 wheels use separate indices: 309, 316 and 317.
		mText[309] = "Wheel";
		mText[310] = "Stabilizer";
		mText[311] = "Spring (front)";
		mText[312] = "Brake caliper";
		mText[313] = "Brake disc";
		mText[314] = "Shock absorber B (front-right)";
		mText[315] = "Shock absorber B (front-left)";
		mText[316] = "Sport wheel";
		mText[317] = "Wheel 4x4";
		// Tutorial
		// Short tutorial prompts for buttons (318–327) come before the longer explanation steps
		// (328–354).
		mText[318] = "Click for a list of available jobs";
		// Entries 318 to 327 are short button prompts, separate from the explanation steps that
		// start at 328.
		mText[319] = "Click on the first job";
		mText[320] = "Click the back button";
		mText[321] = "Click on the service";
		mText[322] = "Start diagnostics";
		mText[323] = "Click detach button";
		mText[324] = "Click the detached parts button";
		mText[325] = "Click on the list of available tasks";
		mText[326] = "Click shop";
		mText[327] = "Click on the top panel";
		// Explanation steps use \n to put a heading line above the body text.
		mText[328] = "Welcome to\nCar Mechanic Simulator 2014.";
		mText[329] = "The top panel is the information about the money earned, Player Level, Workshop Level and Coins gained.";
		mText[330] = "Let's not waste any time, the first customers are already waiting.";
		mText[331] = "Select the first order, read about what the customer asks for and accept it.";
		mText[332] = "The car is in the workshop. Select it to start the service.";
		// This step, and those after it, describe a wheel repair on the first car, with red,
		// yellow and green marking the condition of a part.
		mText[333] = "Parts for repair were divided into 3 groups: wheels, engine and chassis. This car has a problem with the wheels.";
		mText[334] = "Let's see information about the current repair. You can see the damaged parts there, if they were diagnosed.";
		mText[335] = "We do not know which wheel is broken, we need to find it.";
		mText[336] = "Select any wheel. You can rotate the parts and zoom on them in order to select a specific one easily.";
		mText[337] = "Excellent, now run diagnostics of a single part.";
		mText[338] = "This wheel needs to be replaced, because the color of it is red. Efficient part is green and one that needs repair is yellow.";
		mText[339] = "You can also perform diagnostics for the selected group or for the entire car.";
		mText[340] = "To replace the wheel you have to detach it first.";
		mText[341] = "All detached parts are in one place.";
		mText[342] = "Here you can replace parts with new ones or repair them. Only the efficient part can be re-installed.";
		mText[343] = "Select the wheel, replace it and put it back in place.";
		mText[344] = "excellent!\nFor this repair in addition to the money you get Player and Workshop Points.";
		mText[345] = "In the next orders you will get an added bonus for a quick repair.";
		mText[346] = "Remember!\nTo complete the repair you need to replace or repair all damaged parts.";
		mText[347] = "During the game you can complete additional Special tasks.";
		mText[348] = "For completing each special task you will receive Coins which make playing easier.";
		mText[349] = "Now is the time to visit the store. Here you can buy a lot of interesting things.";
		mText[350] = "We will now purchase parts. When you buy them in advance you receive a discount. The customer pays full price and you get your margin.";
		mText[351] = "For now, you can only buy the wheel. Increasing Player Level gives access to the new parts.";
		mText[352] = "You can purchase any part for Coins, you will not need to wait for delivery. Also, delivery can always be accelerated.";
		mText[353] = "You can always check detailed statistics of your career.";
		mText[354] = "That's all you need to get started with your adventure as a car mechanic.\nGood luck!";
		// Tutorial 2
		// The second tutorial block continues at 355 and ends at 364.
		mText[355] = "We can vulcanize the wheel. Touch the rim and spin it clockwise until the tire is detached.";
		// The second tutorial block runs from 355 to 364 and covers tire work, wrenches and part
		// repair.
		mText[356] = "We have to put on a new tire. Now we have to spin in the opposite direction.";
		mText[357] = "Fill it up with air. Pressure gauge must stop at the green field.";
		mText[358] = "The wheel is on the balancer. Touch the tire and slide down for the wheel to start rotating.";
		mText[359] = "Sometimes you have to use tools to detach the parts. You must choose the correct size and type of wrench.";
		mText[360] = "Select the red key to go to the tool cabinet.";
		mText[361] = "Select the appropriate key from the upper or middle drawer.";
		mText[362] = "Excellent. You can remove the screw by turning the key clockwise.";
		mText[363] = "Parts marked with yellow need to be repaired.";
		mText[364] = "Repeat the moves shown on the pattern, by sliding or tapping your finger. During repair, the damage level of the part is reducing.";
		// Entries from 365 onward are later additions placed at the end instead of inside their
		// topic groups, for example the statistic at 379, the award at 380/381 and the license at
		// 382/383.
		mText[365] = "Are you sure you want to\nbuy this item?";
		mText[366] = "Team";
		mText[367] = "Publisher";
		mText[368] = "Special thanks to";
		mText[369] = "Come to my workshop and repair cars with me!";
		mText[370] = "Invitation";
		// Each of the three services gets a sign-in prompt followed by a matching sign-out prompt,
		// at 371 to 376.
		mText[371] = "Do you want to connect to Facebook?";
		mText[372] = "Do you want to disconnect from Facebook?";
		mText[373] = "Do you want to sign in to Google Play Games?";
		mText[374] = "Do you want to sign out of Google Play Games?";
		mText[375] = "Do you want to sign in to Game Center?";
		mText[376] = "Do you want to sign out of Game Center?";
		mText[377] = "Our new game is out!\nDo you want to see it?";
		// This entry uses the same Coin-cost template as entries 39 to 45.
		mText[378] = "Automatic unscrewing\ncosts %v Coins.\nDo you want to proceed?";
		mText[379] = "Completed pickup services";
		mText[380] = "Pickup Master";
		mText[381] = "For completing 350 pickup services.";
		// Index 383 is the highest one assigned here. If ETranslate.count is larger, the extra
		// slots stay null.
		mText[382] = "Pickup license";
		mText[383] = "Entitles you to service pickups.";
	}
}
