/// <summary>
/// Fills the static mText table with German display strings, one slot per ETranslate key, when
/// Prepare is called. Prepare allocates a new array sized by ETranslate.count and then writes each
/// entry at a literal index from 0 to 383. The new array replaces whatever mText referenced before,
/// so the last Prepare to run decides which texts are reached through mText. The entries cover
/// settings labels, confirmation dialogs, shop items with their descriptions, statistics and
/// achievement texts, customer complaints, task goals, part names and tutorial steps. Many entries
/// contain a %v token and \n line breaks as part of the stored text.
/// </summary>
public class LocalizationGerman : Localization
{

  /// <summary>
  /// Must run before any slot is read, since until then mText still holds whatever it referenced
  /// earlier. The method takes no input and fills the whole table in one pass, top to bottom, with
  /// no branching, so its result depends only on ETranslate.count and the literals below.
  /// </summary>
  public static void Prepare()
  {
    // One slot per ETranslate key; a slot never assigned stays null.
    mText = new string[(int)ETranslate.count];
    
    // Slots are addressed by plain integers rather than ETranslate members, so nothing at compile
    // time ties a slot to its key. Inserting or removing an entry means renumbering by hand, and
    // an index written twice would silently keep only the later text.
    mText[0] = "Ladevorgang...";
    
    // Slots 1 to 5 hold a setting label followed by its four options, and the options run from the
    // lowest quality at index 2 to the highest at index 5.
    mText[1] = "Grafikqualität";

    mText[2] = "Niedrig";

    mText[3] = "Normal";

    mText[4] = "Gut";

    mText[5] = "Hoch";

    mText[6] = "Schnellere Umdrehung";

    mText[7] = "Schnelleres Vergrößern";

    mText[8] = "Automatisch Teilvergrößerung";

    mText[9] = "Doppelklick - zurück zu der Anfangsposition des Teils";

    mText[10] = "Musik";

    mText[11] = "Geräusche";

    // Credits are one string: \n breaks lines and \n\n leaves a blank line before each new role
    // heading, so the whole credits layout lives inside this single slot rather than across
    // several.
    mText[12] = "Produzent\nPeter Beispiel\n\nArbeitsgruppe\nMax Muster\nPeter Probe\nAnton Test\n\nMusik\nDieter Klang\n\nSpezielle Bedanken\nSample Studio\nMax Vorlage";

    mText[13] = "Laden";
    
    mText[14] = "Service";
    
    mText[15] = "Aufgaben/Anweisungen";

    mText[16] = "Glückwunsch";

    mText[17] = "Glückwunsch!\nAufgabe abgeschlossen:";

    // This method stores %v as two literal characters and fills nothing in. Any translation of a
    // sentence that has the token must keep it spelled exactly %v, or the stored text no longer
    // carries it.
    mText[18] = "Glückwunsch!\nNeue Spielerstufe: %v";

    mText[19] = "Glückwunsch!\nNeues Werkstattsstufe: %v";

    mText[20] = "Neue Bereiche verfügbar:";

    mText[21] = "Neue Möglichkeiten verfügbar:";

    mText[22] = "%v der Leistung erreicht";

    mText[23] = "Willst du eine Reparatur starten?";

    // Entries 23 and 24 hold the same sentence. Slots are told apart by index, never by text, so
    // editing one of them leaves the other unchanged.
    mText[24] = "Willst du eine Reparatur starten?";

    mText[25] = "Reparatur:";

    mText[26] = "Teilen:";

    mText[27] = "Bonus:";

    mText[28] = "Zeit:";

    mText[29] = "Werkstatt:";

    mText[30] = "Gesamt:";

    // Entries 31, 32 and 39 to 45 share one three-line shape split by \n: what is offered, a cost
    // line containing %v, then a question. Keeping that shape keeps the line count of these
    // prompts consistent with each other.
    mText[31] = "Vollständige Diagnose\nkostet %v Coins.\nVorgang ausführen?";

    mText[32] = "Teilweise Diagnose\nkostet %v Coins.\nVorgang ausführen?";

    mText[33] = "Fertig!";

    mText[34] = "Repariert!";

    mText[35] = "Montiere zuerst dieses Teil!";

    mText[36] = "Demontiere erst\ndieser Teil!";

    // Here the token sits at the start of the second line, so the first line of this prompt ends
    // with a space before \n; 39 to 45 likewise carry a space before their final \n.
    mText[37] = "Bist du sicher dass du \n%v Coins kaufen willst?";

    mText[38] = "Du hast nicht genug Coins!\nWillst du weitere kaufen?";
    
    mText[39] = "Schnellere Lieferung\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[40] = "Schnellere Schulung\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[41] = "Schnellere Werbung\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[42] = "Schnellere Montage\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[43] = "Automatische Vulkanisierung\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[44] = "Automatische  Reparatur\nkostet %v Coins. \nVorgang fortsetzen?";

    mText[45] = "Reservierung\nkostet %v Coin. \nVorgang fortsetzen?";

    mText[46] = "Du hast nicht genug Coins!\nDer Kunde wird für diesen Teil zahlen.";

    // %v is followed by a literal percent sign: if the token becomes 15 the text reads Nachlass:
    // 15%, so the trailing % belongs to the sentence and not to the token.
    mText[47] = "Nachlass: %v%";

    mText[48] = "Willst du \ndiese Reparatur abbrechen?\n\nDu verlierst dann alle montierten Teile!";

    mText[49] = "Werbung ausschalten";

    mText[50] = "Bist du sicher, dass du Werbungen ausschalten willst?";

    mText[51] = "Erneuern";

    mText[52] = "Bist du sicher, dass du das kaufen willst?";

    mText[53] = "Falscher Schlüssel!";

    mText[54] = "Drücke eine Taste um fortzufahren";

    // From 55 to 99 the shop texts come as a name followed by its description at the next index.
    // The workshop, tool and vulcanization groups each close with a confirmation question at 73,
    // 80 and 87, which shifts the pairing after those slots.
    mText[55] = "Grundlizenz";

    mText[56] = "Das berechtigt dich dazu, die kleinen Stadtautos zu reparieren.";

    mText[57] = "1. Klasse Lizenz";

    mText[58] = "Das berechtigst dich dazu, die kleinen Lieferwagen zu reparieren.";

    mText[59] = "2. Klasse Lizenz";

    mText[60] = "Das berechtigst dich dazu, die mittleren Stadtautos zu reparieren.";

    mText[61] = "Sportlizenz";

    mText[62] = "Das berechtigst dich dazu, die Sportautos zu reparieren.";

    mText[63] = "Geländelizenz";

    mText[64] = "Berechtigt zum Service von Gelnändewagen.";

    mText[65] = "Grundwerkstatt";

    mText[66] = "Hier kannst du deine Mechanikerkarriere anfangen. Klein, aber immerhin ein Anfang.";

    mText[67] = "Ausgebauten Werkstatt";

    // The bonus percentages in 68, 70, 72, 77, 79 and 84 are fixed text. This method derives none
    // of them, so changing a bonus value elsewhere does not change what these strings say.
    mText[68] = "Dein Gewerbe wächst. Du brauchst eine repräsentativere Werkstatt.\n\nBonus: 15% erhöhtes Reparatureinkommen.";

    mText[69] = "Professionelle Werkstatt";

    mText[70] = "Dein Ruhm steigt immerfort und damit deine Einnahmen. Du bist unaufhaltsam!\n\nBonus: 30% erhöhte Einnahmen.";

    mText[71] = "Fachwerkstatt";

    mText[72] = "Die Möglichkeiten der Firma wachsen ständig. Spezialistische Reparaturen bedeuten erhebliche Gewinne.\n\nBonus: 40% erhöhte Einnahmen.";

    // 73 asks for confirmation after the four workshop pairs 65 to 72; it has no partner
    // description.
    mText[73] = "Willst du diese Werkstatt wählen?";

    mText[74] = "Grundwerkzeugkasten";

    mText[75] = "Ohne ihn kannst du nicht einmal die einfachsten Dinge reparieren.";

    mText[76] = "Semiprofessionelle Werkzeuge";

    mText[77] = "Jetzt ist keine Reparatur mehr ein Problem für dich. \n\nBonus: 10% schnellere Reparatur";

    mText[78] = "Professionelle Werkzeuge";

    mText[79] = "Solche Werkzeuge in Hand eines Meisters können Wunder vollbringen.\n\nBonus: 20% schnellere Reparatur";

    mText[80] = "Willst du diese Werkzeuge wählen?";

    mText[81] = "Grundvulkanisierung";

    mText[82] = "Reifenreparatur und Reifenwechsel stellen Grundaufgaben in jeder Werkstatt dar.";

    mText[83] = "Semiprofessionell Vulkanisierung";

    mText[84] = "Viel schneller und dasselbe Ergebnis.\n\nBonus: 20% schnellerer Reifenwechsel.";

    mText[85] = "Professionell Vulkanisierung";

    mText[86] = "Zeit ist geld. Schnell, effizient und ohne große Anstrengung.\n\nBonus: Automatische Auswuchtung.";

    mText[87] = "Willst du diese Vulkanisierung wählen?";

    mText[88] = "Grundkurs";

    // 89, 91 and 93 carry identical text, so the three training items differ only through their
    // names at 88, 90 and 92 and through their index. The same holds for 95, 97 and 99 with the
    // names at 94, 96 and 98.
    mText[89] = "Hebt die Spielerstufe um %v Punkte an.";

    mText[90] = "Industrielles Training";

    mText[91] = "Hebt die Spielerstufe um %v Punkte an.";

    mText[92] = "Lizenziertes Training";

    mText[93] = "Hebt die Spielerstufe um %v Punkte an.";

    mText[94] = "Zeitungswerbung";

    mText[95] = "Hebt die Werkstattstufe um %v Punkte an.";

    mText[96] = "Internetwerbung";

    mText[97] = "Hebt die Werkstattstufe um %v Punkte an.";

    mText[98] = "TV-Werbung";

    mText[99] = "Hebt die Werkstattstufe um %v Punkte an.";

    // Slots 100 to 117 are statistics labels and 119 to 152 are achievement name and description
    // pairs. The pick-up label, achievement and license sit apart at 379 to 383, so neighbouring
    // indices do not always share a topic.
    mText[100] = "Gesamtpunktezahl";

    mText[101] = "Erledigte Aufgaben";

    mText[102] = "Erledigte Reparaturen";

    mText[103] = "Erledigte eilige und dringende Reparaturen";

    mText[104] = "Erledigte Stadtautoreparaturen";

    mText[105] = "Erledigte Lieferwagenreparaturen";

    mText[106] = "Erledigte Familienautoreparaturen";

    mText[107] = "Erledigte Sportautoreparaturen";

    mText[108] = "Anzahl von durchgeführten Servicearbeiten des Gelängewagens";

    mText[109] = "Gesammeltes Geld";

    mText[110] = "Gesammelte Coins";

    mText[111] = "Gesammelte Spielerpunkte";

    mText[112] = "Gesammelte Werkstattpunkte";

    mText[113] = "Anzahl der reparierten Teile";

    mText[114] = "Anzahl der ausgetauschten Teile";

    mText[115] = "Anzahl der durchgeführten Vulkanisierungen";

    mText[116] = "Anzahl der durchgeführten Diagnostiken";

    mText[117] = "Gesamte Spielzeit";

    // 118 is a single announcement line placed between the statistics labels and the first
    // achievement name.
    mText[118] = "Du hast einen Preis gewonnen!";

    mText[119] = "Perfektionist";

    mText[120] = "Für die Durchführung von 100 Aufgaben.";

    mText[121] = "Reparaturvirtuose";

    mText[122] = "Für die Durchführung von 1.000 Reparaturen.";

    mText[123] = "Fast and Furious";

    mText[124] = "Für die Durchführung von 100 Spezialreparaturen.";

    mText[125] = "Stadtlegende";

    mText[126] = "Für die Durchführung von 100 Stadtautoreparaturen.";

    mText[127] = "Kurier";

    mText[128] = "Für die Durchführung von 150 Lieferwagenreparaturen.";

    mText[129] = "Familienfreund";

    mText[130] = "Für die Durchführung von 200 Familienautoreparaturen.";

    mText[131] = "Rallye Verrückter";

    mText[132] = "Für die Durchführung von 250 Sportautoreparaturen.";

    mText[133] = "Geländemeister";

    mText[134] = "Für Durchführung von 300 Servicearbeiten des Geländewagens.";

    mText[135] = "Businessman";

    // The amounts use dots as thousands separators, so 1.000.000 reads as one million. These
    // figures are literal text, not numbers formatted at run time, and the same holds for the
    // thresholds in the other achievement descriptions.
    mText[136] = "Für das erwirtschaften von  $1.000.000.";

    mText[137] = "Sammler";

    mText[138] = "Für das Sammeln von 5.000 Coins.";

    mText[139] = "Arbeitstier";

    mText[140] = "Für das Erreichen von 10.000 Spielerpunkten.";

    mText[141] = "Bonze";

    mText[142] = "Für das Erreichen von 1.000 Werkstattpunkten.";

    mText[143] = "Fachmeister";

    mText[144] = "Für die Reparatur von 1.000 Autoteilen.";

    mText[145] = "Terminator";

    mText[146] = "Für das Austauschen von 2.500 Autoteilen.";

    mText[147] = "Vulkanisator";

    mText[148] = "Für die Durchführung von 100 Vulkanisierungen.";

    mText[149] = "Genauer Inspekteur";

    mText[150] = "Für die Durchführung von 10.000 Autoteildiagnostiken.";

    mText[151] = "Hartnäckiger Spieler";

    mText[152] = "Für das Spielen von 10 Tagen.";

    // Slots 153 to 198 are customer complaints. 153 to 160 ask for a general check, and many later
    // symptoms appear as two phrasings at consecutive indices, for example 161 and 162 for a
    // hard-starting engine and 173 and 174 for the right front wheel.
    mText[153] = "Ich weiß nicht, was mit meinem Auto los ist – es fährt sich irgendwie nicht wie sonst.";

    mText[154] = "Kannst du mein Auto checken? Es scheint, dass etwas nicht in Ordnung ist.";

    mText[155] = "Ich habe vor, lange zu verreise – ich will vorher mein ganzes Auto überprüfen lassen.";

    mText[156] = "Irgendwas ist mit dem Auto nicht in Ordnung. Während der Fahrt verhält es sich seltsam.";

    mText[157] = "Das Auto habe ich von einem Bekannten gekauft. Ich denke, es ist eine gute Idee, es vollständig überprüfen zu lassen.";

    mText[158] = "Ich möchte dieser Auto verkaufen. Überprüfen Sie bitte, ob alles richtig funktioniert.";

    mText[159] = "Ich habe demnächst viele Arbeitsreisen. Gucken Sie bitte, ob alles in Ordnung ist.";

    mText[160] = "Die Polizei hat mein Auto nach einem Diebstahl wiedergefunden. Es liegt mir viel daran, den gesamten Autozustand zu überprüfen.";

    mText[161] = "Ich habe Problemen mit starten des Motors. Ich muss immer mehrmals versuchen bis zum das endlich klappt.";

    mText[162] = "Ich habe tatsächlich hierher geschafft. Trotz vieler Versuche startet das Auto nicht richtig.";

    mText[163] = "Wenn ich den Motor anlasse, verdunkelt sich die gesamte Kontrollbeleuchtung am Armaturenbrett. Das ist alles – der Motor ist leise.";

    mText[164] = "Ich kann die Auto nicht starten .Ich versuche ihn anzuwerfen, die Kontrollleuchten verdunkeln sich, aber der Motor bleibt aus.";

    mText[165] = "Der Motor funktioniert sehr unregelmäßig, und stoppt während Beschleunigung.";

    mText[166] = "Wenn ich beschleunige, dann stoppt der Motor. Und wenn ich bei einer niedrigen Drehzahl bleibe, sind ungleichmäßige Geräusche zu hören.";

    mText[167] = "Der Motor funktioniert Lauter, kann man untypische, seltsame Reibung- und Klopfgeräusche hören.";

    mText[168] = "Von dem Motor kommen komische Geräusche. Ich habe solche nie bevor gehört.";

    mText[169] = "Das Auto hat deutlich schwächere Beschleunigung. Manchmal ich höre Änderungen im Motorlauf und Schwachung der Leistung des Motors.";

    mText[170] = "Etwas passiert mit Motor. Funktioniert seltsam, hat Kraft verloren und Beschleunigung is unter gegangen.";

    mText[171] = "Ich kann die Ruckeln bei Starten fühlen und das ist schwer die Laufen zu wechseln";

    mText[172] = "Wenn ich die Rücklauf einschalte kann man seltsame Raspeln hören";

    // 173 to 180 cover one symptom per wheel, right then left, front then rear, two phrasings
    // each, so a wheel's slot pair is found by stepping two indices at a time.
    mText[173] = "Während bremsen kann man ein deutlichen Quietschen hören in rechte Vorderrad";

    mText[174] = "Rechte Vorderrad quietscht schrecklich bei bremsen. Das kann man nicht standhalten.";

    mText[175] = "Während bremsen kann man ein deutlichen Quietschen hören in linksten Vorderrad";

    mText[176] = "Linke Vorderrad quietscht schrecklich bei bremsen. Das kann man nicht standhalten.";

    mText[177] = "Während bremsen kann man ein deutlichen Quietschen hören in rechten Hinterrad";

    mText[178] = "Rechte Hinterrad quietscht schrecklich bei bremsen. Das kann man nicht standhalten.";

    mText[179] = "Während bremsen kann man ein deutlichen Quietschen hören in linken Hinterrad";

    mText[180] = "Linke Hinterrad quietscht schrecklich bei bremsen. Das kann man nicht standhalten.";

    // 181 to 184 repeat the same pattern for pulling to the right and then to the left.
    mText[181] = "Während des Fahrt Auto rutscht an die rechte Seite. Ich muss immer Fahrtbahn korrigieren.";

    mText[182] = "Auto fahrt nicht gerade. Das immer zieht an die rechte Seite.";

    mText[183] = "Während des Fahrt Auto rutscht an die linke Seite. Ich muss immer Fahrtbahn korrigieren.";

    mText[184] = "Auto fahrt nicht gerade. Das immer zieht an die linke Seite.";

    mText[185] = "Es ist nicht mehr möglich, das Auto so sicher wie zuvor zu bremsen. Kannst du das überprüfen?";

    mText[186] = "Ich bin knapp an die andere Auto eingefahren. Ich weiß nicht ob Bremsen oder Reifen muss ich ersetzen.";

    mText[187] = "An dem Lenkrad kann man die schwache Schwingung fühlen. Manchmal sind gering aber sehr anstrengend.";

    mText[188] = "Das Lenkrad vibriert während des Fahrt die manchmal knapp wahrnehmbar sind. Das wirklich nervt und ablenkt.";

    mText[189] = "Bitte prüfen Sie die Räder in meinem Auto.";

    mText[190] = "Die Reifen sind sehr abgenützt. Das ist Zeit für Umtausch.";

    mText[191] = "Ich kann die Vibration von ganzes Auto fühlen und manchmal ich habe ganz große Schwierigkeiten um das zu führen. Inbesondere mit hohen Geschwindigkeiten.";

    mText[192] = "Bei hohen Geschwindigkeiten ich habe nicht volle Kontrolle über das Auto. Schwache Schwingungen sind immer fühlbar.";

    mText[193] = "Bei größten Beulen ich höre immer klopfen von Vorderen Teil des Autos.";

    mText[194] = "Nur kleine Beulen an die Straße führen zum Klopfen im Fahrgestell. Geräusch kommt  von Vorderen Teil des Autos.";

    mText[195] = "Bei größten Beulen ich höre immer klopfen von hinteren Teil des Autos.";

    mText[196] = "Nur kleine Beulen an die Straße führen zum Klopfen im Fahrgestell. Geräusch kommt  von hinteren Teil des Autos.";

    mText[197] = "In Auto kann man der Abgasgeruch fühlen auch wenn die Fenster zu sind.";

    mText[198] = "Abgasgeruch ist deutlich wahrnehmbar drin. Das ist unerträglich.";

    // Task goals run from 199 to 227. The counted goals carry %v, while the purchase goals from
    // 217 on name a fixed item and contain no token.
    mText[199] = "Führe %v der Reparaturen aus";

    mText[200] = "Führe %v der Reparaturen in einer bestimmten Zeit aus";

    mText[201] = "Wechsle %v der beschädigten Teile aus";
      
    mText[202] = "Repariere %v der Teile";
      
    mText[203] = "Wechsle %v der beschädigten Teile im Motor aus";

    mText[204] = "Wechsle %v der beschädigten Teile im Unterwagen aus";

    mText[205] = "Wechsle %v der beschädigten Teile in den Rädern aus";

    mText[206] = "Repariere %v der Teile im Motor";
      
    mText[207] = "Repariere %v der Teile im Unterwagen";
      
    mText[208] = "Repariere %v der Teile in den Rädern";
      
    // The dollar sign precedes the token, so a value of 500 gives Verdiene $500. The currency mark
    // is part of the text, not of the value.
    mText[209] = "Verdiene $%v";
      
    mText[210] = "Kaufe %v der Teile";
      
    mText[211] = "Diagnostik von %v der Teile";
      
    mText[212] = "Gewinne %v der Spielerpunkte";
      
    mText[213] = "Gewinne %v der Werkstattpunkte";
      
    mText[214] = "Führe %v der Vulkanisierungen aus";
      
    mText[215] = "Erreiche %v der Spielerstufe";
      
    mText[216] = "Erreiche %v der Werkstattstufe";
      
    // 217 to 227 name one purchasable item each, in the same order as the licenses, tools,
    // vulcanization levels and workshops described from 57 onward.
    mText[217] = "Kaufe die 1. Klasse Lizenz";
      
    mText[218] = "Kaufe die 2. Klasse Lizenz";
      
    mText[219] = "Kaufe Sportlizenz";
      
    mText[220] = "Kaufe Geländelizenz";

    mText[221] = "Kaufe semiprofessionelle Werkzeuge";

    mText[222] = "Kaufe professionelle Werkzeuge";

    mText[223] = "Kaufe die semiprofessioneller Vulkanisierung";

    mText[224] = "Kaufe die professionelle Vulkanisierung";

    mText[225] = "Kaufe die vergrößerte Werkstatt";

    mText[226] = "Kaufe die professionelle Werkstatt";

    mText[227] = "Kaufe Fachwerkstatt";

    // Part names run from 228 to 317. Letters A and B, 4x4, V6 and turbo mark variants of the same
    // part, so each variant needs its own slot even where the German base word repeats.
    mText[228] = "Innere Spurstange";

    mText[229] = "Katalysator";

    mText[230] = "Äußere Spurstange";

    mText[231] = "Gelenk (links)";

    mText[232] = "Gelenk (rechts)";

    mText[233] = "Lenkgetriebe A";

    mText[234] = "Feder (hinter)";

    mText[235] = "Querlenker (links-vorne)";

    mText[236] = "Querlenker (rechts-vorne)";

    mText[237] = "Querlenker A (links-hinten)";

    mText[238] = "Querlenker A (rechts-hinten)";

    mText[239] = "Lenkerhülse";

    mText[240] = "Motor Auspuffsammelrohr";

    mText[241] = "Hinterer Auspuff";

    mText[242] = "Zentraler Auspuff";

    mText[243] = "Vorderer Auspuff";

    mText[244] = "Hinterer Schalldämpfer";

    mText[245] = "Zentralschalldämpfer";

    mText[246] = "Differential";

    mText[247] = "Lenkgetriebe B";

    mText[248] = "Querlenker B (links-hinten)";

    mText[249] = "Querlenker B (rechts-hinten)";

    mText[250] = "Antriebswelle";

    mText[251] = "Auspuffsammelrohr von V6 Motor";

    mText[252] = "V6 Zentral Auspuff";

    mText[253] = "V6 Vorder Auspuff";

    mText[254] = "Hinterer Schalldämpfer (rechts)";

    mText[255] = "Hinterer Schalldämpfer (links)";

    mText[256] = "Zentralschalldämpfer B";

    mText[257] = "Turboauspuffrohr";

    mText[258] = "Stoßdämpfer 4x4";

    mText[259] = "Auspuffkollektor 4x4";

    mText[260] = "Brücke vorne 4x4";

    mText[261] = "Brücke hinten 4x4";

    mText[262] = "Lenkgetriebe 4x4";

    mText[263] = "Feder 4x4";

    mText[264] = "Endauspufftopf 4x4";

    mText[265] = "Antriebswelle kurz 4x4";

    mText[266] = "Antriebswelle 4x4";

    // From 267 on the names cover engine parts; 288 to 303 are the V6, RWD, turbo and 4x4 variants
    // of parts already listed in 267 to 287.
    mText[267] = "Akku";

    mText[268] = "Drehstromlichtmaschine";

    mText[269] = "Ölfilter";

    mText[270] = "Ölfilterdeckel";

    mText[271] = "Luftfilter";

    mText[272] = "Luftfilterdeckel";

    mText[273] = "Durchflußmesser";

    mText[274] = "Luftzuleitungsrohr";

    mText[275] = "Verschlusspfropfen des Motors";

    mText[276] = "Kunststoff-Motorabdeckung";

    mText[277] = "Anlasser";

    mText[278] = "Riemen-Spannrolle";

    mText[279] = "Keilriemen";

    mText[280] = "Zahnriemen";

    mText[281] = "Wasserpumpe";

    mText[282] = "Spannungsriemenscheibe";

    mText[283] = "Nockenwellenriemenscheibe";

    mText[284] = "Schaltgetriebe";

    mText[285] = "Zündkerze";

    mText[286] = "Zündmodul";

    mText[287] = "Zündkabel";

    mText[288] = "V6 Luftzuleitungsrohr";

    mText[289] = "Kunststoff-V6 Motorabdeckung";

    mText[290] = "V6 Anlasser";

    mText[291] = "V6 Spannungsriemenscheibe";

    mText[292] = "V6 Nockenwellenriemenscheibe";

    mText[293] = "V6 Schalgetriebe";

    mText[294] = "RWD Schalgetriebe";

    mText[295] = "V6 A Zündkabel";

    mText[296] = "V6 B Zündkabel";

    mText[297] = "Turbokompressor";

    mText[298] = "Luftzuleitungsrohr B (turbo)";

    mText[299] = "Motor Auspuffsammelrohr (turbo)";

    mText[300] = "Zwischenkühler (turbo)";

    mText[301] = "Luftzuleitungsrohr A (turbo)";

    mText[302] = "Luftzuleitungsrohr A (turbo filter)";

    mText[303] = "Schaltgetriebe 4x4";

    // 304 to 317 are wheel and suspension parts; 309, 316 and 317 are the standard, sport and 4x4
    // wheel respectively.
    mText[304] = "Stoßdämpfer A (rechst-vordere)";

    mText[305] = "Stoßdämpfer A (links-vordere)";

    mText[306] = "Stoßdämpfer (hinter)";

    mText[307] = "Bremsklotz A";

    mText[308] = "Bremsklotz B";

    mText[309] = "Rad";

    mText[310] = "Stabilisator";

    mText[311] = "Feder";

    mText[312] = "Bremssattel (Vordere)";

    mText[313] = "Bremsscheibe";

    mText[314] = "Stoßdämpfer B (rechst-vordere)";

    mText[315] = "Stoßdämpfer B (links-vordere)";

    mText[316] = "Sportsrad";

    mText[317] = "Rad 4x4";

    // Tutorial texts: 318 to 327 are short click instructions and 328 to 364 are the longer
    // explanatory steps. The quoted button names in 320, 323 and 324 use German typographic
    // quotes, which are ordinary characters in a C# string literal.
    mText[318] = "Klicke für die Liste mit verfügbaren Angeboten";

    mText[319] = "Klicke auf das erste Angebot";

    mText[320] = "Klicke auf den „Zurück“ Button";

    mText[321] = "Klicke auf die Reparatur";

    mText[322] = "Starte die Diagnose";

    mText[323] = "Klicke auf den „Zerlegen“ Button";

    mText[324] = "Klicke auf den „Zerlegte Teile“ Button";

    mText[325] = "Klicke auf die Liste der verfügbaren Aufgaben";

    mText[326] = "Klicke auf den Laden";

    mText[327] = "Klicke auf das Bedienungsfeld";

    // \n splits the welcome heading over two lines.
    mText[328] = "Wilkommen im \nCar Mechanic Simulator 2014";

    mText[329] = "Das Bedienungsfeld zeigt dir Infos über dein verdientes Geld, die Spielerstufe, die Werkstattstufe und die gesammelten Coins.";

    mText[330] = "Wir haben keine Zeit zu verlieren, erste Kunden warten schon.";

    mText[331] = "Nimm deinen ersten Auftrag an. Lies dir durch, was der Kunde von uns erwartet und klicke auf Akzeptieren.";

    mText[332] = "Das Auto ist schon in der Werkstatt. Wähle es aus, um die Reparatur zu starten.";

    // The three part groups named here, wheels, engine and underbody, are the same groups used by
    // the task goals at 203 to 208.
    mText[333] = "Die Teile zur Reparatur sind in 3 Gruppen gegliedert: Räder, Motor und Unterwagen. Bei diesem Auto gibt es ein Problem mit den Rädern.";

    mText[334] = "Wir können jetzt die Infos über die aktuelle Reparatur sehen. Als defekt diagnostizierte Teile kannst du bereits sehen.";

    mText[335] = "Bis jetzt ist unklar, welches Rad defekt ist. Wir werden es herausfinden müssen.";

    mText[336] = "Wähle ein beliebiges Rad aus. Du kannst die Teile umdrehen und vergrößern, was dir bei der Auswahl eines speziellen Rads hilft.";

    mText[337] = "Ausgezeichnet! Jetzt schalte die Diagnostik für das Einzelteil ein.";

    mText[338] = "Dieses Rad muss ausgewechselt werden, da es rot ist. Die funktionierenden Teile sind grün, das defekte Teil wird rot angezeigt.";

    mText[339] = "Du kannst die Diagnostik für ausgewählte Gruppen oder das ganze Auto durchführen.";

    mText[340] = "Um das Rad auszuwechseln, musst du es zuerst abnehmen.";

    mText[341] = "Alle abgenommenen Teile befinden sich an einem Platz.";

    mText[342] = "Wir können hier die Teile reparieren oder für durch neue ersetzen. Nur leistungsfähige Teile kann man wieder montieren.";

    mText[343] = "Wähle das Rad aus, ersetze es durch ein neues und stelle es an seinen Platz zurück.";

    mText[344] = "Ausgezeichnet! \n Für diese Reparatur erhältst du außer Geld auch Spielerpunkte und Werkstattpunkte.";

    mText[345] = "Bei weiteren Aufträgen ist es auch möglich, Bonusse zu gewinnen, wenn die Reparaturen schneller abgeschlossen werden.";

    mText[346] = "Vergiss nicht!\n Wenn du die Reparatur abschließen willst, musst du alle beschädigten Teile umtauschen oder reparieren.";

    mText[347] = "Während des Spieles kannst du zusätzlich spezielle Aufgaben durchführen.";

    mText[348] = "Für die Erfüllung jeder Aufgabe erhältst du Coins, mit denen das Spiel einfacher gestaltet werden kann.";

    mText[349] = "Jetzt kommt die Zeit für einen Besuch im Laden. Hier kannst du viele interessante Sachen erwerben.";

    mText[350] = "Wir kaufen nun Teile. Kaufst du diese im Voraus, erhältst du eine Ermäßigung auf den Kaufpreis. Der Kunde zahlt den Vollpreis und wir verdienen an der Differenz.";

    mText[351] = "Bisher können wir nur ein Rad kaufen. Mit einer höheren Spielerstufe werden weitere Teile freigeschlatet.";

    mText[352] = "Jedes Teil kannst du dir auch für Coins kaufen. Bei einem Kauf mit Coins gibt es keine Lieferzeit. Die Lieferzeit kann zu jeder Zeit beschleunigt werden.";

    mText[353] = "In jeder Moment du kannst gelten mit genauen Statistiken von deiner Karierre.";

    mText[354] = "Das ist alles was benötig ist um die Abenteuer als Automechaniker zu anfangen.\n Viel Glück!";
      
    // Steps 355 to 358 describe removing the tyre, fitting the new one, inflating it and balancing
    // it, in that order; 359 to 362 describe choosing and turning a wrench. Each slot is one step,
    // so adding a step needs a new slot within ETranslate.count.
    mText[355] = "Wir können jetzt Reifenvulkanisierung durchführen. Kamm an die Felge und drehe rechts bis zum Reife abmontiert wird.";
      
    mText[356] = "Wir müssen jetzt neuen Reife montieren. Drehe in Gegenseite.";
      
    mText[357] = "Ausfülle mit der Luft. Zeiger von Druckmesser muss auf der grünen Feld stoppen.";
      
    mText[358] = "Das Rad ist jetzt in der Wuchtmaschine. Marke die Reife und beweg um Rad zu drehen.";
    
    mText[359] = "Manchmal muss man Werkzeuge benutzen für Abschrauben der Teilen. Du musst richtige Größe und Schlüsseltyp wählen.";
    
    mText[360] = "Marke die roten Schlüssel um der Schrank zu gehen.";
    
    mText[361] = "Nimm richtiger Schlüssel von die Schublade am Oben und in der Mitte.";
    
    mText[362] = "Perfekt! Die Schraube kann abgeschrauben sein, wenn du rechts drehen würdest.";

    mText[363] = "Die Teilen die rot markiert sind, bedürfen ein Reparatur .";

    mText[364] = "Bewege wie an die präsentierte Muster bei Fingerbewegungen oder tippen. Während des Reparateurs das Beschädigung sinkt.";
    // Entries from here on are written without blank lines between them; the spacing carries no
    // meaning, and only the index decides which key a text belongs to.
    mText[365] = "Bist du sicher, dass du\ndiesen Artikel kaufen willst?";
    mText[366] = "Team";
    mText[367] = "Herausgeber";
    mText[368] = "Besonderer Dank an";
    mText[369] = "Komm in meine Werkstatt und repariere mit mir Autos!";
    mText[370] = "Einladung";
    // 371 to 376 come in pairs: each odd index asks to connect or sign in, and the even index
    // after it asks to disconnect or sign out of the same service.
    mText[371] = "Willst du dich mit Facebook verbinden?";
    mText[372] = "Willst du die Verbindung zu Facebook trennen?";
    mText[373] = "Willst du dich bei Google Play Spiele anmelden?";
    mText[374] = "Willst du dich von Google Play Spiele abmelden?";
    mText[375] = "Willst du dich bei Game Center anmelden?";
    mText[376] = "Willst du dich von Game Center abmelden?";
    mText[377] = "Unser neues Spiel ist da!\nWillst du es dir ansehen?";
    // Same three-line cost prompt shape as 39 to 45, with %v in the middle line and the question
    // on the last.
    mText[378] = "Automatisches Abschrauben\nkostet %v Coins.\nVorgang fortsetzen?";
    // 379 extends the statistics labels of 100 to 117, 380 and 381 form one more achievement name
    // and description pair, and 382 and 383 one more license pair, each placed at the end instead
    // of beside its group.
    mText[379] = "Erledigte Pick-up-Reparaturen";
    mText[380] = "Pick-up-Meister";
    mText[381] = "Für die Durchführung von 350 Pick-up-Reparaturen.";
    mText[382] = "Pick-up-Lizenz";
    // 383 is the highest index written, so ETranslate.count must be at least 384 for this method
    // to finish; a smaller count makes one of these assignments throw IndexOutOfRangeException,
    // leaving mText pointing at a partly filled array.
    mText[383] = "Berechtigt zum Service von Pick-ups.";
  }
}
