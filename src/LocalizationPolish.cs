/*
 * Fills the shared text table Localization.mText with the Polish texts of the game: menu labels,
 * popups, tasks, awards, customer requests, part names and tutorial steps. Prepare builds a new
 * array sized by ETranslate.count and writes each slot by its number, so each slot number stands
 * for the ETranslate key with that value. Texts that contain %v take a value from the caller, such
 * as a price, a count or a level. Only slots 0 to 383 get a value here, so the array must hold at
 * least 384 slots; otherwise the write to the first missing slot throws and stops Prepare there.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state and adds only the static Prepare. Writing through the base name
/// Localization.mText reaches the same static field that the base class declares.
/// </summary>
public class LocalizationPolish : Localization
{
	/// <summary>
	/// Replaces the whole table in one pass. The new array is assigned before any text is written,
	/// so a repeated call starts again from an all-null array and ends with the same 384 texts. It
	/// reads nothing and returns nothing.
	/// </summary>
	public static void Prepare()
	{
		// One slot per ETranslate key; a slot never assigned stays null.
		Localization.mText = new string[(int)ETranslate.count];
		// Slots 0 to 11 cover loading and the settings screen: the graphics quality label, its
		// four levels from low to high in 2 to 5, the camera and control options in 6 to 9, and
		// the music and sound switches.
		Localization.mText[0] = "Ładowanie...";
		Localization.mText[1] = "Jakość grafiki";
		// The credits are one string: a single \n breaks a line inside a group, and \n\n leaves an
		// empty line between groups, each group being a heading followed by names. Slots 366 to
		// 368 also hold headings as separate texts.
		Localization.mText[2] = "Niska";
		// Slots 13 to 15 are the three main sections: shop, service and tasks.
		Localization.mText[3] = "Normalna";
		Localization.mText[4] = "Dobra";
		Localization.mText[5] = "Wysoka";
		// Slot 16 is the bare heading, and 17 to 19 repeat it and add a second line after \n. In
		// 18 and 19, %v is the new level, so a level of 7 gives "Nowy Poziom Gracza: 7".
		Localization.mText[6] = "Szybsze obracanie";
		Localization.mText[7] = "Szybsze powiększanie";
		Localization.mText[8] = "Automatyczne powiększanie";
		Localization.mText[9] = "Dwuklik powrót do podstawowego położenia";
		// Slots 20 and 21 are list headings that end in a colon, one for newly available parts and
		// one for new options.
		Localization.mText[10] = "Muzyka";
		Localization.mText[11] = "Dźwięki";
		// Here %v is the number of services to do, so a value of 10 gives "Wykonaj 10 serwisów.".
		Localization.mText[12] = "Producent\nJan Kowal\n\nZespół\nPiotr Lis\nMarek Sowa\nAdam Wilk\n\nMuzyka\nPaweł Kruk\n\nSpecialne podziękowania dla\nSample Studio\nEwa Mazur";
		// Slots 23 and 24 ask before starting or resuming a service. Slots 25 to 30 are labels for
		// the service result lines, each ending in a colon, with 30 as the total.
		Localization.mText[13] = "Sklep";
		Localization.mText[14] = "Serwis";
		Localization.mText[15] = "Zadania";
		Localization.mText[16] = "Gratulacje!";
		Localization.mText[17] = "Gratulacje!\nZadanie wykonane:";
		Localization.mText[18] = "Gratulacje!\nNowy Poziom Gracza: %v";
		Localization.mText[19] = "Gratulacje!\nNowy Poziom Warsztatu: %v";
		Localization.mText[20] = "Dostępne nowe części:";
		Localization.mText[21] = "Dostępne nowe możliwości:";
		Localization.mText[22] = "Wykonaj %v serwisów.";
		Localization.mText[23] = "Czy chcesz rozpocząć serwis?";
		Localization.mText[24] = "Czy chcesz kontynuować serwis?";
		Localization.mText[25] = "Serwis:";
		Localization.mText[26] = "Części:";
		Localization.mText[27] = "Bonus";
		Localization.mText[28] = "Czas:";
		Localization.mText[29] = "Warsztat:";
		Localization.mText[30] = "Razem:";
		// %v is the spot where the caller puts a value, here the Coins price. The price texts 31, 32,
		// 37 and 39 to 45 each keep one %v for the price, so every language needs exactly one %v in
		// these texts.
		Localization.mText[31] = "Pełna diagnostyka\nkosztuje %v Coins.\n\nCzy chcesz ją wykonać?";
		// Full diagnostics in 31 and partial diagnostics in 32 share one layout. With a price of
		// 20, the second line reads "kosztuje 20 Coins.", and \n\n leaves an empty line before the
		// question.
		Localization.mText[32] = "Częściowa diagnostyka\nkosztuje %v Coins.\n\nCzy chcesz ją wykonać?";
		// Slots 33 and 34 are short result messages. Slots 35 and 36 block an action until a part
		// is fitted first or removed first, and each is split over two lines.
		Localization.mText[33] = "Gotowe!";
		Localization.mText[34] = "Naprawione!";
		Localization.mText[35] = "Wcześniej zamontuj\ntą część!";
		Localization.mText[36] = "Wcześniej zdemontuj\ntą część!";
		// In 37, %v stands in front of the word Coins as the amount being bought. Slot 38 has no
		// placeholder and asks whether to buy more.
		Localization.mText[37] = "Czy na pewno chcesz\nkupić %v Coins?";
		Localization.mText[38] = "Nie ma potrzebnej ilości Coins!\nCzy chcesz je dokupić?";
		// Slots 39 to 45 speed up or automate an action for Coins. Unlike 31 and 32, they use a
		// single \n before the question, so no empty line appears.
		Localization.mText[39] = "Szybsza dostawa\nkosztuje %v Coins.\nCzy chcesz ją przyspieszyć?";
		Localization.mText[40] = "Szybsze szkolenie\nkosztuje %v Coins.\nCzy chcesz je przyspieszyć?";
		Localization.mText[41] = "Szybsza reklama\nkosztuje %v Coins.\nCzy chcesz ją przyspieszyć?";
		Localization.mText[42] = "Szybki montaż wszystkich części\nkosztuje %v Coins.\nCzy chcesz to zrobić?";
		Localization.mText[43] = "Automatyczna wulkanizacja\nkosztuje %v Coins.\nCzy chcesz to zrobić?";
		Localization.mText[44] = "Automatyczna naprawa\nkosztuje %v Coins.\nCzy chcesz to zrobić?";
		Localization.mText[45] = "Rezerwacja\nkosztuje %v Coins.\nCzy chcesz to zrobić?";
		// Slot 46 has no placeholder. It tells the player that the customer pays for the part when
		// the player's money is short.
		Localization.mText[46] = "Brakuje Ci pieniędzy!\nKlient zapłaci za zakup tej części.";
		// The value goes in front of a literal percent sign, so 15 gives "Upust: 15%".
		Localization.mText[47] = "Upust: %v%";
		// Slot 48 warns that cancelling loses all fitted parts. Slots 49 to 52 cover turning off
		// ads, restoring purchases and confirming a purchase.
		Localization.mText[48] = "Czy chcesz anulować\nten serwis?\n\nStracisz wszystkie zamontowane części.";
		Localization.mText[49] = "Wyłączenie reklam";
		Localization.mText[50] = "Czy chcesz wyłączyć wyświetlanie reklam w grze?";
		Localization.mText[51] = "Przywróć";
		Localization.mText[52] = "Na pewno chcesz to kupić?";
		// Slot 53 is the wrong-wrench message for the tool step that 359 to 362 explain. Slot 54
		// is the touch-to-continue prompt.
		Localization.mText[53] = "Wybrano niewłaściwy klucz!";
		Localization.mText[54] = "Dotknij gdziekolwiek, aby kontynuować";
		// Slots 55 to 64 are licences, each a name on an odd slot followed by its description on the
		// next even slot. The text lists them in rising class: basic, class 1, class 2, sport, off-road.
		Localization.mText[55] = "Licencja podstawowa";
		Localization.mText[56] = "Uprawnia do serwisu małych samochodów miejskich.";
		Localization.mText[57] = "Licencja 1 klasy";
		Localization.mText[58] = "Uprawnia do serwisu małych samochodów dostawczych.";
		Localization.mText[59] = "Licencja 2 klasy";
		Localization.mText[60] = "Uprawnia do serwisu średnich samochodów osobowych.";
		Localization.mText[61] = "Licencja Sportowa";
		Localization.mText[62] = "Uprawnia do serwisu samochodów sportowych.";
		Localization.mText[63] = "Licencja Terenowa";
		Localization.mText[64] = "Uprawnia do serwisu samochodów terenowych.";
		// Slots 65 to 72 are the four workshop tiers as name and description pairs, with the name
		// on the odd slot, and 73 is their shared confirm question. The bonus percentages exist
		// only as words in these texts; nothing in this file applies them.
		Localization.mText[65] = "Podstawowy warsztat";
		Localization.mText[66] = "Tutaj zaczynasz karierę mechanika. Mały, ale na początek musi wystarczyć. \nPowodzenia!";
		Localization.mText[67] = "Rozbudowany warsztat";
		Localization.mText[68] = "Interes zaczyna się rozwijać, więc przyda się bardziej prestiżowy warsztat.\n\nBonus: 15% większy zarobek z napraw.";
		Localization.mText[69] = "Profesjonalny warsztat";
		Localization.mText[70] = "Renoma warsztatu stale wzrasta, a wraz z nią zyski. Teraz nic Cię już nie powstrzyma.\n\nBonus: 30% większy zarobek.";
		Localization.mText[71] = "Specjalistyczny warsztat";
		Localization.mText[72] = "Możliwości firmy ciągle rosną. Specjalistyczne naprawy oznaczają znaczne zyski.\n\nBonus: 40% większy zarobek.";
		Localization.mText[73] = "Czy chcesz wybrać ten warsztat?";
		// Slots 74 to 79 are the tool tiers as name and description pairs. Slots 80 and 87 hold
		// the two confirm questions: 80, naming tools, directly follows the tool tiers, and 87,
		// naming a tyre shop, directly follows the tyre shop tiers.
		Localization.mText[74] = "Pakiet podstawowych narzędzi";
		Localization.mText[75] = "Bez nich nie da się naprawić nawet najprostszych rzeczy.";
		Localization.mText[76] = "Narzędzia półprofesjonalne";
		Localization.mText[77] = "Teraz żadna naprawa nie będzie stanowić problemu.\n\nBonus: 10% szybsza naprawa.";
		Localization.mText[78] = "Narzędzia profesjonalne";
		Localization.mText[79] = "Takie narzędzia w ręku fachowca potrafią zdziałać cuda.\n\nBonus: 20% szybsza naprawa.";
		Localization.mText[80] = "Czy chcesz wybrać te narzędzia?";
		// The tyre shop tiers in 81 to 86 follow the same name-then-description layout. The last
		// tier names an automatic feature instead of a percentage.
		Localization.mText[81] = "Wulkanizacja podstawowa";
		Localization.mText[82] = "Naprawa i wymiana opon to podstawa w każdym warsztacie.";
		Localization.mText[83] = "Wulkanizacja półprofesjonalna";
		Localization.mText[84] = "Dużo szybciej, a efekt równie dobry jak poprzednio.\n\nBonus: 20% szybsza wymiana opon.";
		Localization.mText[85] = "Wulkanizacja profesjonalna";
		Localization.mText[86] = "Czas to pieniądz. Szybko, sprawnie i bez specjalnego wysiłku.\n\nBonus: Automatyczne wyważanie.";
		Localization.mText[87] = "Czy chcesz wybrać tą wulkanizajcę?";
		// Slots 88 to 93 are three training courses and 94 to 99 are three ad campaigns, each a
		// name followed by a description. Within each group the descriptions are the same text
		// kept in separate slots. Here %v is the number of level points gained, so 5 gives "o 5
		// punktów".
		Localization.mText[88] = "Kursy podstawowe";
		Localization.mText[89] = "Podnosi Poziom Gracza o %v punktów.";
		Localization.mText[90] = "Szkolenie fabryczne";
		Localization.mText[91] = "Podnosi Poziom Gracza o %v punktów.";
		Localization.mText[92] = "Szkolenie licencjonowane";
		Localization.mText[93] = "Podnosi Poziom Gracza o %v punktów.";
		Localization.mText[94] = "Reklama w gazecie";
		Localization.mText[95] = "Podnosi Poziom Warsztatu o %v punktów.";
		Localization.mText[96] = "Reklama w Internecie";
		Localization.mText[97] = "Podnosi Poziom Warsztatu o %v punktów.";
		Localization.mText[98] = "Reklama w TV";
		Localization.mText[99] = "Podnosi Poziom Warsztatu o %v punktów.";
		// Slots 100 to 117 are statistic labels, one per tracked count or total, running from
		// tasks done to total play time. Slot 379 adds one more for pickups at the end of the
		// table.
		Localization.mText[100] = "Całkowita Punktacja";
		Localization.mText[101] = "Ilość wykonanych zadań";
		Localization.mText[102] = "Ilość wszystkich wykonanych serwisów";
		Localization.mText[103] = "Ilość wykonanych serwisów szybkich i pilnych";
		Localization.mText[104] = "Ilość wykonanych serwisów samochodu miejskiego";
		Localization.mText[105] = "Ilość wykonanych serwisów samochodu dostawczego";
		Localization.mText[106] = "Ilość wykonanych serwisów samochodu rodzinnego";
		Localization.mText[107] = "Ilość wykonanych serwisów samochodu sportowego";
		Localization.mText[108] = "Ilość wykonanych serwisów samochodu terenowego";
		Localization.mText[109] = "Zarobione pieniądze";
		Localization.mText[110] = "Zgromadzone Coins";
		Localization.mText[111] = "Ilość zdobytych Punktów Gracza";
		Localization.mText[112] = "Ilość zdobytych Punktów Warsztatu";
		Localization.mText[113] = "Ilość naprawionych części";
		Localization.mText[114] = "Ilość wymienionych części";
		Localization.mText[115] = "Ilość wykonanych wulkanizacji";
		Localization.mText[116] = "Ilość wykonanych diagnostyk";
		Localization.mText[117] = "Całkowity czas gry";
		// Heading of the award popup. It is followed by award name and description pairs in slots
		// 119 to 152: an odd index is the name and the even index after it is the description.
		Localization.mText[118] = "Zdobyłeś nagrodę!";
		// Each award description states its threshold as fixed text, with a dot as the thousands
		// separator, so "1.000" means one thousand. None of them uses %v, so these numbers take no
		// value from the caller.
		Localization.mText[119] = "Perfekcjonista";
		Localization.mText[120] = "Za wykonanie 100 zadań.";
		Localization.mText[121] = "Wirtuoz Serwisu";
		Localization.mText[122] = "Za wykonanie 1.000 serwisów.";
		Localization.mText[123] = "Szybki i Wściekły";
		Localization.mText[124] = "Za wykonanie 100 serwisów specjalnych.";
		Localization.mText[125] = "Miejski Wymiatacz";
		Localization.mText[126] = "Za wykonanie 100 serwisów samochodu miejskiego.";
		Localization.mText[127] = "Kurier";
		Localization.mText[128] = "Za wykonanie 150 serwisów samochodu dostawczego.";
		Localization.mText[129] = "Przyjaciel Rodziny";
		Localization.mText[130] = "Za wykonanie 200 serwisów samochodu rodzinnego.";
		Localization.mText[131] = "Maniak Wyścigów";
		Localization.mText[132] = "Za wykonanie 250 serwisów samochodu sportowego.";
		// Slots 153 to 198 are customer requests. Slots 153 to 160 ask for a general check. From
		// 161 on, most faults come as two wordings on neighbouring slots, such as 161 and 162 for
		// a hard start.
		Localization.mText[133] = "Mistrz Terenowy";
		Localization.mText[134] = "Za wykonanie 300 serwisów samochodu terenowego.";
		Localization.mText[135] = "Biznesmen";
		Localization.mText[136] = "Za zarobienie $1.000.000.";
		Localization.mText[137] = "Kolekcjoner";
		Localization.mText[138] = "Za zdobycie 5.000 Coins.";
		Localization.mText[139] = "Tytan pracy";
		Localization.mText[140] = "Za zdobycie 10.000 punktów gracza.";
		Localization.mText[141] = "Gruba Ryba";
		Localization.mText[142] = "Za zdobycie 1.000 punktów warsztatu.";
		Localization.mText[143] = "Złota Rączka";
		Localization.mText[144] = "Za wykonanie 1.000 napraw części samochodowych.";
		Localization.mText[145] = "Terminator";
		Localization.mText[146] = "Za wykonanie 2.500 wymian części samochodowych.";
		Localization.mText[147] = "Wulkanizator";
		Localization.mText[148] = "Za wykonanie 100 wulkanizacji.";
		Localization.mText[149] = "Wytrwały Badacz";
		Localization.mText[150] = "Za wykonanie 10.000 diagnostyk części samochodowych.";
		// Slots 171 and 172 are two gearbox complaints with different symptoms, not two wordings
		// of the same one.
		Localization.mText[151] = "Zaciekły Gracz";
		Localization.mText[152] = "Za granie w grę przez 10 dni.";
		// Slots 173 to 180 cover brake squeal per wheel, in the order right front, left front,
		// right rear, left rear, with two wordings each.
		Localization.mText[153] = "Nie wiem, co się dzieje z moim samochodem, nie prowadzi się go tak komfortowo jak dawniej.";
		Localization.mText[154] = "Możesz sprawdzić mój samochód? Wydaję mi się, że coś jest w nim nie w porządku.";
		Localization.mText[155] = "Planuję długą podróż, potrzebuję zrobić przegląd całego samochodu.";
		Localization.mText[156] = "Coś jest nie tak z samochodem, dziwnie zachowuje się w trakcie jazdy.";
		Localization.mText[157] = "To samochód kupiony od znajomego. Myślę, że kompleksowy przegląd to dobry pomysł.";
		Localization.mText[158] = "Chcę wystawić ten samochód na sprzedaż. Proszę sprawdzić, czy jest w pełni sprawny.";
		Localization.mText[159] = "Czeka mnie sporo dalekich wyjazdów w interesach. Proszę sprawdzić, czy wszystko jest ok.";
		Localization.mText[160] = "Policja odzyskała mój samochód po kradzieży. Zależy mi na dokładnym sprawdzeniu jego stanu.";
		// Slots 181 to 184 are pulling to the right and then to the left, again with two wordings
		// each.
		Localization.mText[161] = "Mam problemy z uruchomieniem silnika. Potrzebuję kilka prób, zanim w końcu się to udaje.";
		Localization.mText[162] = "W końcu udało mi tu przyjechać. Mimo wielu prób, ciągle nie chciał zapalić.";
		Localization.mText[163] = "Gdy uruchamiam silnik, przygasają wszystkie kontrolki na tablicy. I to wszystko, silnik milczy.";
		Localization.mText[164] = "Nie mogę uruchomić samochodu. Włączam, wszystkie kontrolki przygasają i nic się nie dzieje.";
		// The pairs continue with braking, steering wheel shake, worn wheels, shake at speed,
		// knocks from the front and then the rear, and exhaust smell inside the car.
		Localization.mText[165] = "Silnik pracuje bardzo nierówno na wolnych obrotach, przerywa podczas przyspieszenia.";
		Localization.mText[166] = "Jak przyspieszam, to silnik przerywa. A jak zostawię go na wolnych obrotach, to słychać nierówną pracę.";
		Localization.mText[167] = "Silnik zaczął głośniej pracować, słychać nietypowe, dziwne odgłosy tarcia i stukania.";
		Localization.mText[168] = "Z silnika słychać dziwne odgłosy. Nigdy wcześniej nie słyszałem takiej pracy.";
		Localization.mText[169] = "Samochód ma wyraźnie gorsze przyspieszenie. Czasami słychać zmianę w pracy silnika i spadek jego mocy.";
		Localization.mText[170] = "Coś się stało z silnikiem. Dziwnie pracuje, stracił moc i pogorszyło się przyspieszenie samochodu.";
		Localization.mText[171] = "Wyczuwam szarpnięcia przy ruszaniu i ciężko się zmienia begi.";
		Localization.mText[172] = "Kiedy włączam wsteczny bieg, słychać dziwne zgrzyty.";
		Localization.mText[173] = "Podczas hamowania słychać wyraźny pisk w prawym przednim kole.";
		Localization.mText[174] = "Prawe przednie koło strasznie piszczy przy hamowaniu. Tego nie da się wytrzymać.";
		Localization.mText[175] = "Podczas hamowania słychać wyraźny pisk w lewym przednim kole.";
		Localization.mText[176] = "Lewe przednie koło strasznie piszczy przy hamowaniu. Tego nie da się wytrzymać.";
		Localization.mText[177] = "Podczas hamowania słychać wyraźny pisk w prawym tylnym kole.";
		Localization.mText[178] = "Prawe tylne koło strasznie piszczy przy hamowaniu. Tego nie da się wytrzymać.";
		// Slots 199 to 216 are task goals where %v is the target, so 3 in 199 gives "Wykonaj 3
		// napraw". In 209 the $ stays in front of the value, so 500 reads "$500". In 215 and 216,
		// %v is the level to reach.
		Localization.mText[179] = "Podczas hamowania słychać wyraźny pisk w lewym tylnym kole.";
		Localization.mText[180] = "Lewe tylne koło strasznie piszczy przy hamowaniu. Tego nie da się wytrzymać.";
		Localization.mText[181] = "W czasie jazdy samochód ściąga na prawą stronę. Muszę ciągle korygować tor jazdy.";
		Localization.mText[182] = "Samochód nie jedzie prosto. Cały czas ściąga go na prawą stronę.";
		Localization.mText[183] = "W czasie jazdy samochód ściąga na lewą stronę. Muszę ciągle korygować tor jazdy.";
		Localization.mText[184] = "Samochód nie jedzie prosto. Cały czas ściąga go na lewą stronę.";
		Localization.mText[185] = "Nie mogę zatrzymać się tak pewnie jak kiedyś. Możesz się temu przyjrzeć?";
		Localization.mText[186] = "Prawie najechałem na inny samochód.  Nie wiem, czy to coś z hamulcami, czy może opony są do wymiany.";
		Localization.mText[187] = "Na kierownicy wyczuwalne są lekkie drgania. Czasami są niewielkie, ale bardzo uciążliwe.";
		Localization.mText[188] = "Kierownica drga w trakcie jazdy, czasami ledwo wyczuwalnie. To bardzo denerwuje i rozprasza.";
		Localization.mText[189] = "Proszę o sprawdzenie kół w moim samochodzie.";
		Localization.mText[190] = "Koła wyglądają na bardzo zużyte. Chyba czas na ich wymianę.";
		Localization.mText[191] = "Wyczuwam drgania całego samochodu i mam spore trudności w jego prowadzeniu. Zwłaszcza przy większych prędkościach.";
		Localization.mText[192] = "Przy szybkiej jeździe nie mam pełnej kontroli nad samochodem. Delikatne drgania są cały czas wyczuwalne.";
		Localization.mText[193] = "Przy większych nierównościach słyszę głośne stuknięcia spod przodu samochodu.";
		Localization.mText[194] = "Wystarczy niewielka nierówność drogi i coś zaczyna stukać w podwoziu. Dźwięk dochodzi z przedniej części.";
		Localization.mText[195] = "Przy większych nierównościach słyszę głośne stuknięcia spod tylu samochodu.";
		Localization.mText[196] = "Wystarczy niewielka nierówność drogi i coś zaczyna stukać w podwoziu. Dźwięk dochodzi z tylnej części.";
		// Slots 217 to 227 are purchase goals with no placeholder. There is one for each licence,
		// tool set, tyre shop and workshop tier except the basic one, which makes eleven in all.
		Localization.mText[197] = "W samochodzie czuć zapach spalin, nawet przy zamkniętych oknach.";
		Localization.mText[198] = "Zapach spalin jest wyraźnie wyczuwalny w środku. To nie do wytrzymania.";
		Localization.mText[199] = "Wykonaj %v napraw";
		Localization.mText[200] = "Wykonaj %v napraw w zadanym czasie";
		Localization.mText[201] = "Wymień %v zepsutych części";
		Localization.mText[202] = "Napraw %v części";
		Localization.mText[203] = "Wymień %v zepsutych części w silniku";
		Localization.mText[204] = "Wymień %v zepsutych części w podwoziu";
		Localization.mText[205] = "Wymień %v zepsutych części w kołach";
		Localization.mText[206] = "Napraw %v części w silniku";
		Localization.mText[207] = "Napraw %v części w podwoziu";
		// Slots 228 to 317 are part names. Suffixes such as V6, turbo, RWD, 4x4 and Sport mark
		// versions for other engines or car types, and A and B tell apart two versions of the same
		// part.
		Localization.mText[208] = "Napraw %v części w kołach";
		Localization.mText[209] = "Zarób $%v";
		Localization.mText[210] = "Zakup %v części";
		Localization.mText[211] = "Diagnostyka %v części";
		Localization.mText[212] = "Zdobądź %v punktów gracza";
		Localization.mText[213] = "Zdobądź %v punktów warsztatu";
		Localization.mText[214] = "Wykonaj %v wulkanizacji";
		Localization.mText[215] = "Zdobądź %v Poziom Gracza";
		Localization.mText[216] = "Zdobądź %v Poziom Warsztatu";
		Localization.mText[217] = "Zakup Licencję 1 klasy";
		Localization.mText[218] = "Zakup Licencję 2 klasy";
		Localization.mText[219] = "Zakup Licencję sportową";
		Localization.mText[220] = "Zakup Licencję terenową";
		Localization.mText[221] = "Zakup Narzędzia półprofesjonalne";
		Localization.mText[222] = "Zakup Narzędzia profesjonalne";
		Localization.mText[223] = "Zakup Wulkanizację półprofesjonalną";
		Localization.mText[224] = "Zakup Wulkanizację profesjonalną";
		Localization.mText[225] = "Zakup Rozbudowany warsztat";
		Localization.mText[226] = "Zakup Profesjonalny warsztat";
		Localization.mText[227] = "Zakup Specialistyczny warsztat";
		Localization.mText[228] = "Wew. drążek kierowniczy";
		Localization.mText[229] = "Katalizator";
		Localization.mText[230] = "Zew. drążek kierowniczy";
		Localization.mText[231] = "Przegub (lewy)";
		Localization.mText[232] = "Przegub (prawy)";
		Localization.mText[233] = "Przekładnia kierownicza A";
		Localization.mText[234] = "Sprężyna (tył)";
		Localization.mText[235] = "Wahacz poprzeczny (l.-prz.)";
		Localization.mText[236] = "Wahacz poprzeczny (p.-prz.)";
		Localization.mText[237] = "Wahacz poprzeczny A (l.-tył)";
		Localization.mText[238] = "Wahacz poprzeczny A (p.-tył)";
		Localization.mText[239] = "Tuleja wahacza";
		Localization.mText[240] = "Kolektor wydechowy silnika";
		Localization.mText[241] = "Rura wydechowa tylna";
		Localization.mText[242] = "Rura wydechowa środkowa";
		Localization.mText[243] = "Rura wydechowa przednia";
		Localization.mText[244] = "Tłumik końcowy";
		Localization.mText[245] = "Tłumik środkowy A";
		Localization.mText[246] = "Dyferencjał";
		// This run holds engine bay parts and gearboxes. Slots 288 to 303 repeat earlier names for
		// the V6, RWD, turbo and 4x4 versions.
		Localization.mText[247] = "Przekładnia kierownicza B";
		Localization.mText[248] = "Wahacz poprzeczny B (l.-tył)";
		Localization.mText[249] = "Wahacz poprzeczny B (p.-tył)";
		Localization.mText[250] = "Wał napędowy";
		Localization.mText[251] = "Kolektor wydechowy silnika V6";
		Localization.mText[252] = "Rura wydechowa środkowa V6";
		Localization.mText[253] = "Rura wydechowa przednia V6";
		Localization.mText[254] = "Tłumik końcowy (prawy)";
		Localization.mText[255] = "Tłumik końcowy (lewy)";
		Localization.mText[256] = "Tłumik środkowy B";
		Localization.mText[257] = "Rura wydechowa turbo";
		Localization.mText[258] = "Amortyzator 4x4";
		Localization.mText[259] = "Kolektor wydechowy 4x4";
		Localization.mText[260] = "Most przedni 4x4";
		Localization.mText[261] = "Most tylni 4x4";
		Localization.mText[262] = "Przekładnia kierownicza 4x4";
		Localization.mText[263] = "Sprężyna 4x4";
		Localization.mText[264] = "Tłumik końcowy 4x4";
		Localization.mText[265] = "Wał napędowy krótki 4x4";
		Localization.mText[266] = "Wał napędowy 4x4";
		Localization.mText[267] = "Akumulator";
		Localization.mText[268] = "Alternator";
		Localization.mText[269] = "Filtr oleju";
		Localization.mText[270] = "Przykrywka filtra oleju";
		Localization.mText[271] = "Filtr powietrza";
		Localization.mText[272] = "Osłona filtra powietrza";
		Localization.mText[273] = "Przepływomierz";
		Localization.mText[274] = "Rura dolotu powietrza";
		Localization.mText[275] = "Korek wlewowy silnika";
		Localization.mText[276] = "Plastikowa osłona silnika";
		Localization.mText[277] = "Rozrusznik";
		Localization.mText[278] = "Napinacz paska";
		Localization.mText[279] = "Pasek klinowy";
		Localization.mText[280] = "Pasek rozrządu";
		Localization.mText[281] = "Pompa wodna";
		Localization.mText[282] = "Koło pasowe napinające";
		Localization.mText[283] = "Koło pasowe wału rozrządu";
		// This run holds wheels, brakes and suspension. The A and B front shock absorbers sit in
		// 304, 305 and 314, 315, and the plain wheel in 309 has its Sport and 4x4 versions at 316
		// and 317.
		Localization.mText[284] = "Skrzynia biegów";
		Localization.mText[285] = "Świeca zapłonowa";
		Localization.mText[286] = "Moduł zapłonowy";
		Localization.mText[287] = "Przewody zapłonowe";
		Localization.mText[288] = "Rura dolotu powietrza V6";
		Localization.mText[289] = "Plastikowa osłona silnika V6";
		Localization.mText[290] = "Rozrusznik V6";
		Localization.mText[291] = "Koło pasowe napinające V6";
		Localization.mText[292] = "Koło pasowe wału rozrządu V6";
		Localization.mText[293] = "Skrzynia biegów V6";
		Localization.mText[294] = "Skrzynia biegów RWD";
		Localization.mText[295] = "Przewody zapłonowe V6 A";
		Localization.mText[296] = "Przewody zapłonowe V6 B";
		Localization.mText[297] = "Turbosprężarka";
		// Slots 318 to 327 are short tutorial prompts that tell the player which button or list to
		// press. Slots 328 to 364 are the longer tutorial messages.
		Localization.mText[298] = "Rura dolotu powietrza B (turbo)";
		Localization.mText[299] = "Kolektor wydechowy silnika (turbo)";
		Localization.mText[300] = "Chłodnica pośrednia (turbo)";
		Localization.mText[301] = "Rura dolotu powietrza A (turbo)";
		Localization.mText[302] = "Rura dolotu powietrza (filtr turbo)";
		Localization.mText[303] = "Skrzynia biegów 4x4";
		Localization.mText[304] = "Amortyzator A (prawy-przód)";
		Localization.mText[305] = "Amortyzator A (lewy-przód)";
		Localization.mText[306] = "Amortyzator (tył)";
		Localization.mText[307] = "Klocek hamulcowy A";
		Localization.mText[308] = "Klocek hamulcowy B";
		// This explains the top panel that prompt 327 asks the player to click.
		Localization.mText[309] = "Koło";
		Localization.mText[310] = "Łącznik stabilizatora";
		Localization.mText[311] = "Sprężyna (przód)";
		Localization.mText[312] = "Zacisk hamulca";
		// Slots 333 to 346 walk through the first wheel repair: find, diagnose, remove, replace
		// and refit. Slot 338 gives the diagnostic colour code: red means replace, yellow means
		// repair and green means working.
		Localization.mText[313] = "Tarcza hamulca";
		Localization.mText[314] = "Amortyzator B (prawy-przód)";
		Localization.mText[315] = "Amortyzator B (lewy-przód)";
		Localization.mText[316] = "Koło Sport";
		Localization.mText[317] = "Koło 4x4";
		Localization.mText[318] = "Kliknij na listę dostępnych zleceń";
		Localization.mText[319] = "Kliknij na pierwsze zlecenie";
		Localization.mText[320] = "Kliknij przycisk powrotu";
		Localization.mText[321] = "Kliknij na serwis";
		Localization.mText[322] = "Rozpocznij diagnostykę";
		Localization.mText[323] = "Kliknij przycisk demontażu";
		Localization.mText[324] = "Kliknij przycisk zdemontowane części";
		Localization.mText[325] = "Kliknij na listę dostępnych zadań";
		Localization.mText[326] = "Kliknij na sklep";
		// Slots 347 to 354 introduce special tasks, the shop and statistics. Slots 355 to 358
		// cover tyre fitting, 359 to 362 the wrench steps, and 363 and 364 repair by gesture.
		Localization.mText[327] = "Kliknij na górny panel";
		Localization.mText[328] = "Witamy w grze\nCar Mechanic Simulator 2014.";
		Localization.mText[329] = "Górny panel to informacje o zarobionych pieniądzach, Poziomie Gracza, Poziomie Warsztatu oraz zdobytych Coinach.";
		Localization.mText[330] = "Nie traćmy czasu, pierwsi Klienci już czekają.";
		Localization.mText[331] = "Wybierz pierwsze zlecenie, przeczytaj o co prosi klient i zaakceptuj.";
		Localization.mText[332] = "Samochód jest już w warsztacie. Zaznacz go, aby rozpocząć serwis.";
		Localization.mText[333] = "Części do naprawy zostały podzielone na 3 grupy: koła, silnik i podwozie. W tym samochodzie jest problem z kołami.";
		Localization.mText[334] = "Zobaczmy informację o aktualnej naprawie. Widać tam uszkodzone części, o ile zostały już zdiagnozowane.";
		Localization.mText[335] = "Na razie nie wiadomo, które koło jest zepsute, musimy je znaleźć.";
		Localization.mText[336] = "Zaznacz dowolne koło. Możesz obracać części i je przybliżać, aby łatwiej Ci było wybrać jedną z nich.";
		Localization.mText[337] = "Doskonale, teraz uruchom diagnostykę pojedynczej części.";
		Localization.mText[338] = "To koło wymaga wymiany, bo ma kolor czerwony. Część sprawna to kolor zielony, a wymagająca naprawy to kolor żółty.";
		Localization.mText[339] = "Diagnostykę możesz również wykonywać dla wybranych grup częsci, lub dla całego samochodu.";
		Localization.mText[340] = "Aby wymienić koło, należy je najpierw ściągnąć.";
		Localization.mText[341] = "Wszystkie zdemontowane części znajdują się w jednym miejscu.";
		Localization.mText[342] = "Możemy tutaj wymieniać części na nowe lub je naprawiać. Tylko sprawną część można ponownie zamontować.";
		Localization.mText[343] = "Zaznacz koło, wymień na nowe i załóż na swoje miejsce.";
		Localization.mText[344] = "Wspaniale!\nZa tę naprawę oprócz pieniędzy otrzymujesz Punkty Gracza oraz Punkty Warsztatu.";
		// This purchase confirmation has no price placeholder, unlike 31 to 45.
		Localization.mText[345] = "W następnych zleceniach będzie można zdobyć dodatkowy bonus za szybkie wykonanie naprawy.";
		Localization.mText[346] = "Pamiętaj!\nŻeby zakończyć naprawę trzeba wymienić lub naprawić wszystkie uszkodzone części.";
		Localization.mText[347] = "W trakcie gry możesz wykonywać dodatkowo Zadania Specjalne.";
		Localization.mText[348] = "Za wykonanie każdego Zadania Specjalnego otrzymasz Coins, które ułatwiają rozgrywkę.";
		// Slot 369 is an invite message and 370 is its title. Slots 371 to 376 are connect and
		// disconnect questions, one pair per online service, and 377 points to another game.
		Localization.mText[349] = "Nadszedł czas na wizytę w sklepie. Można w nim zakupić wiele ciekawych rzeczy.";
		Localization.mText[350] = "Kupimy teraz części. Kupując je z wyprzedzeniem otrzymujemy zniżkę. Klient płaci pełną cenę, a my zarabiamy na różnicy.";
		Localization.mText[351] = "Na razie możemy kupić tylko koło. Zwiększając Poziom Gracza otrzymamy dostęp do kolejnych części.";
		Localization.mText[352] = "Możesz zakupić każdą część za Coins, nie będzie potrzeby czekać na dostawę. Dostawę można też zawsze przyspieszyć.";
		Localization.mText[353] = "W każdej chwili możesz zapoznać się z dokładnymi statystykami swojej kariery.";
		Localization.mText[354] = "To wszystko co potrzebne, aby zacząć przygodę jako mechanik samochodowy.\nPowodzenia!";
		Localization.mText[355] = "Wykonamy teraz wulkanizację koła. Najedź na felgę i kręć w prawo tak długo aż opona zostanie zdjęta.";
		Localization.mText[356] = "Musimy założyć nową oponę. Kręcimy w przeciwną stronę.";
		Localization.mText[357] = "Uzupełnij powietrze. Wskaźnik ciśnienia musi zatrzymać się na zielonym polu.";
		// This text also carries one %v price in Coins, in the same three-line layout as 39 to 45,
		// so the rule of exactly one %v holds here too.
		Localization.mText[358] = "Koło jest na wyważarce. Najedź na oponę i przesuwaj w dół, aby koło zaczęło się kręcić.";
		// Slots 379 to 383 add pickups at the end: a statistic label, an award and a licence. Here
		// the award name sits on the even slot 380 with its description on 381, and the licence on
		// 382 and 383. These pairs do not keep the odd name slot used in 55 to 64 and 119 to 152.
		Localization.mText[359] = "Czasami trzeba użyć narzędzi do odkręcenia części. Musisz wybrać odpowiedni rozmiar oraz rodzaj klucza.";
		Localization.mText[360] = "Zaznacz czerwony klucz, aby przejść do szafki z narzędziami.";
		Localization.mText[361] = "Wyciągnij odpowiedni klucz z górnej lub środkowej szuflady.";
		Localization.mText[362] = "Świetnie. Śrubę odkręcisz kręcąc kluczem w prawo.";
		Localization.mText[363] = "Części oznaczone żółtym kolorem wymagają naprawy.";
		Localization.mText[364] = "Poruszaj według pokazanego wzoru, przesuwając lub stukając palcem. W trakcie naprawy zmniejsza się poziom uszkodzenia części.";
		Localization.mText[365] = "Czy na pewno chcesz\nkupić ten przedmiot?";
		Localization.mText[366] = "Zespół";
		Localization.mText[367] = "Wydawca";
		Localization.mText[368] = "Specjalne podziękowania dla";
		Localization.mText[369] = "Przyjdź do mojego warsztatu i naprawiaj ze mną samochody!";
		Localization.mText[370] = "Zaproszenie";
		Localization.mText[371] = "Czy chcesz połączyć się z Facebookiem?";
		Localization.mText[372] = "Czy chcesz rozłączyć się z Facebookiem?";
		Localization.mText[373] = "Czy chcesz zalogować się do Google Play Games?";
		Localization.mText[374] = "Czy chcesz wylogować się z Google Play Games?";
		Localization.mText[375] = "Czy chcesz zalogować się do Game Center?";
		Localization.mText[376] = "Czy chcesz wylogować się z Game Center?";
		Localization.mText[377] = "Nasza nowa gra jest już dostępna!\nCzy chcesz ją zobaczyć?";
		Localization.mText[378] = "Automatyczne odkręcanie\nkosztuje %v Coins.\nCzy chcesz to zrobić?";
		Localization.mText[379] = "Ilość wykonanych serwisów pikapa";
		Localization.mText[380] = "Mistrz Pikapów";
		Localization.mText[381] = "Za wykonanie 350 serwisów pikapa.";
		Localization.mText[382] = "Licencja na pikapy";
		Localization.mText[383] = "Uprawnia do serwisu pikapów.";
	}
}
