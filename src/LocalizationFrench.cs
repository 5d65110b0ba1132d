using UnityEngine;

/// <summary>
/// Holds the French texts in one table indexed by position. Callers read an entry by its number, so
/// every index below must mean the same thing in every language table.
/// </summary>
public class LocalizationFrench : Localization
{
    /// <summary>
    /// Replaces the whole table each time it runs, so any texts set before, by this or another
    /// language, are dropped. Run it before any text is read. Until then an index returns only what
    /// the table held earlier.
    /// </summary>
    static public void Prepare()
    {
        // One slot per ETranslate key; a slot never assigned stays null.
        mText = new string[(int)ETranslate.count];
        // The comment after each entry gives the English meaning of the same index and helps keep
        // the tables aligned. Changing a French text must not move it to another index.
        mText[0] = "Chargement...";  /* Loading..."" */
        // Indices 1 to 11 are the settings screen. Entries 2 to 5 are the four quality steps, in
        // order from lowest to highest.
        mText[1] = "Qualité des graphiques";  /* Graphic Quality  */
        mText[2] = "Basse"; /* Low?*/
        mText[3] = "Classique";  /* Normal?*/
        mText[4] = "Bonne";  /* High?*/
        mText[5] = "Supérieure";  /* Maximum?*/
        mText[6] = "Rotation Rapide";  /* Speed*/
        mText[7] = "Zoom Rapide";  /* Speed*/
        mText[8] = "Zoom automatique des pièces";  /* Parts auto zoom */
        mText[9] = "Double clic – Retour à la position initiale de la  pièce";  /* Double tap - retury parts to initial position */
        mText[10] = "Musique";  /* Music*/
        mText[11] = "Son";  /* Sound*/
        // "\n" breaks the line when shown, and "\n\n" leaves a blank line, which splits the
        // credits into titled blocks. The line breaks, not the spaces, decide the layout.
        mText[12] = "Producteur\nJean Exemple\n\nEquipe\nPaul Exemple\nMarc Exemple\nLuc Exemple\n\nMusique\nHenri Exemple\n\nRemerciements Particuliers à\nStudio Exemple\nPierre Exemple";  /* Producer\n\nTeam\n\nMusic\n\nSpecial Thanks to */
        mText[13] = "Boutique";  /* Shop*/
        mText[14] = "Service";  /* Service*/
        mText[15] = "Travaux";  /* Jobs */
        mText[16] = "Félicitations!";  /* Congratulations!*/
        mText[17] = "Félicitations!\nTravaux accomplis :";  /* Congratulations!\nJobs completed: */
        // "%v" marks where a value is inserted into the text, so it has to survive translation
        // unchanged. Here level 7 would show "Nouveau Niveau du Joueur: 7". The same rule holds
        // for every entry below that carries "%v".
        mText[18] = "Félicitations!\nNouveau Niveau du Joueur: %v";  /* Congratulations!\nNew player level: %v */
        mText[19] = "Félicitations!\nNouveau Niveau D'Atelier: %v";  /* Congratulations!\nNew garage level: %v */
        mText[20] = "Nouvelles Pièces Disponibles:";  /* New parts\nare available: */
        mText[21] = "Nouvelles Possibilités Disponibles:";  /* New possibilities\nare available: */
        mText[22] = "Effectuer %v les services.";  /* Complete %v services.*/
        mText[23] = "Veux-tu commencer le service?";  /* Do you want to start the service?*/
        mText[24] = "Veux-tu continuer le service?";  /* Do you want to continue the service?*/
        mText[25] = "Service:";  /* Service:*/
        mText[26] = "Des Pièces:";  /* Price of parts:*/
        mText[27] = "Bonus";  /* Bonus*/
        mText[28] = "Temps:";  /* Time:*/
        mText[29] = "Atelier:";  /* Garage*/
        mText[30] = "Récapitulation:";  /* Summary*/
        // Entries 31, 32 and 39 to 45 are confirmation prompts that show a Coin price through
        // "%v". Their "\n" breaks size the dialog. For example, 40 with a value of 25 reads
        // "coûte 25 Coins." on its own line.
        mText[31] = "Diagnostic Complet\ncoûte %v Coins.\n\nVeux-tu l'effectuer?";  /* Diagnostic costs %v coins.\nDo You want to start it?*/
        mText[32] = "Diagnostic partiel\ncoûte %v Coins.\n\nVeux-tu l'effectuer?";  /* Quick diagnostic costs %v coins.\nDo You want to start it?*/
        mText[33] = "Diagnostic fini!";  /* Diagnostic is complete!*/
        mText[34] = "Réparation faite!";  /* Repair is complete!*/
        mText[35] = "Monte d'abord\ncette pièce!";  /* First mount\nthis part.*/
        mText[36] = "Démonte d’abord\ncette pièce!";  /* First remove\nthis part.*/
        mText[37] = "Veux-tu vraiment\nacheter %v Coins?";  /* Do you really want\nto buy %v coins?*/
        mText[38] = "La quantité de Coins nécessaire est insuffisante!\nVeux-tu les acheter?";  /* Not enough coins!\nDo you want to buy them?*/
        mText[39] = "La livraison expresse\ncoûte %v Coins.\nVeux-tu l'accélérer?";  /* Fast delivery costs %v coins, do you want?*/
        mText[40] = "La Formation Accélérée\ncoûte %v Coins.\nVeux-tu l'accélérée?";  /* Fast course costs %v coins, do you want?*/
        mText[41] = "La Publicité Rapide\ncoûte %v Coins.\nVeux-tu l'accélérée?";  /* Fast announcement costs %v coins, do you want?*/
        mText[42] = "Le Montage Rapide de toutes les pièces\ncoûte %v Coins.\nVeux-tu le faire?";  /* Fast mounting costs %v coins, do you want?*/
        mText[43] = "La vulcanisation pneumatique Automatique\ncoûte %v Coins.\nVeux-tu la faire?";  /* Automatic replacement of tyres costs %v coins, do you want?*/
        mText[44] = "La Réparation Automatique\ncoûte %v Coins.\nVeux-tu la faire?";  /* Automatic repair costs %v coins, do you want?*/
        mText[45] = "La Réservation\ncoûte %v Coins.\nVeux-tu l'effectuée?";  /* Book costs %v coins, do you want?*/
        mText[46] = "Tu n'as pas suffisamment d'argent!\nLe client a payé pour cette pièce.";  /* You haven't the money. The customer has paid the price of this part. */
        // Only the first "%v" is the value. The "%" that follows is a literal percent sign, so a
        // value of 15 shows "Réduction: 15%". Removing that trailing "%" drops the sign from the
        // shown discount.
        mText[47] = "Réduction: %v%";  /* Discount: %v% */
        mText[48] = "Veux-tu annuler\nce service?\n\nTu perdras toutes les pièces montées.";  /* Do you want to cancel this service? You will loose all allready mounted parts. */
        mText[49] = "Désactivation de la Publicité";  /* Deactivation of advertising */
        mText[50] = "Veux-tu désactiver l'émission de la pub pendant le jeu?";  /* Do you want to deactivate the display of adverts */
        mText[51] = "Renouveler";  /* Prolong */
        mText[52] = "Veux-tu vraiment l'acheter?";  /* Do you want to buy it? */
        mText[53] = "La clef est incorrecte!";  /* The key is incorrect! */
        mText[54] = "Touche n'importe où pour continuer";  /* Tap The Screen To Continue */
        // Entries 55 to 64 come in pairs: an odd index holds a licence name and the next even
        // index its description. Keep each pair adjacent and in this order.
        mText[55] = "Licence de base";  /* Licence Basic */
        mText[56] = "Donne droit à la réparation des petites voitures citadines.";  /* Repair of small town cars. */
        mText[57] = "Licence Classe 1";  /* Licence Rank 1 */
        mText[58] = "Doone droit à la réparation des voitures de livraison.";  /* Repair of delivery vans. */
        mText[59] = "Licence Classe 2";  /* Licence Rank 2 */
        mText[60] = "Donne droit à la réparation des voitures personnelles moyennes.";  /* Repair of average family cars. */
        mText[61] = "Licence Sportive";  /* Licence Sports */
        mText[62] = "Donne droit à la réparation des voitures sportives.";  /* Repair of sports cars */
        mText[63] = "Licence Tout-terrain";  /* Licence 4x4 */
        mText[64] = "Donne droit à la réparation des voitures tout-terrain.";  /* Repair of 4x4 cars. */
        // Entries 65 to 72 pair each garage name with its description. The bonus percentages are
        // only displayed wording; nothing in this table applies them.
        mText[65] = "Atelier de Base";  /* Garage Basic */
        mText[66] = "Ta carrière de mécanicien commence ici. Petit, mais suffisant pour un départ. \nBonne Chance!";  /* The start of Your mechanic\'s career. Small but enough for an initial start. Good luck! */
        mText[67] = "Un Large Atelier";  /* Spacious Garage */
        mText[68] = "Le business commence à se développer, un atelier prestigieux sera donc nécessaire.\n\nBonus: 15% supplémentaires sur le revenu des réparations.";  /* It's development time, prestigious garage will clearly be needed. Bonus: 15% more income from repair. */
        mText[69] = "Un Atelier Professionnel";  /* Professional Garage*/
        mText[70] = "La popularité de l'atelier tout comme son revenu sont en constante croissance. Rien ne peut maintenant t'arrêter.\n\nBonus: 30% plus de revenus.";  /* The garage has raised popularity and income. Now nothing can stop it. Bonus: 30% more income. */
        mText[71] = "Garage spécial";  /* Special Garage*/
        mText[72] = "Les possibilités de la société sont de plus en plus grande. Les réparations spécialisées donnent des profits importants.\n\nBonus:. 40% plus de revenus.";  /* Company\'s opportunities are growing. Specialized repairs brings profits. Bonus: 40% more income. */
        // Confirmation for choosing a garage. It sits after the garage pairs and before the tool
        // entries, so inserting texts here would shift every later index.
        mText[73] = "Veux-tu choisir cet atelier?";  /* Do You want this garage? */
        // Entries 74 to 79 pair tool sets with their descriptions. Entries 81 to 86 do the same
        // for tyre sets. Entries 80 and 87 are the matching confirmation prompts, each placed
        // right after its group.
        mText[74] = "Forfait des outils de base";  /* Basic Tools Set */
        mText[75] = "Sans ceux-ci il est impossible de réparer quoi que ce soit.";  /* Without it you cannot repair anything. */
        mText[76] = "Les outils semi-professionnels";  /* Semi Professional Tools */
        mText[77] = "Maintenant aucune réparation ne te causera de problème.\n\nBonus: 10% plus de rapidité sur la réparation.";  /* No repair will be a problem for You now. Bonus: 10% faster repair. */
        mText[78] = "Les Outils Professionnels";  /* Professional Tools */
        mText[79] = "Ces outils sont à l'origine des chefs-d'œuvres quand ils tombent entre les mains d'un professionnel.\n\nBonus: 20% plus de rapidité sur la réparations.";  /* These tools are capable of driving a masterpiece into the hands of a professional. Bonus: 20% faster repair. */
        mText[80] = "Veux-tu choisir ces outils?";  /* Do you want to use them? */
        mText[81] = "La Vulcanisation de Base";  /* Basis Set For Replacement Of Tyres */
        mText[82] = "La réparation et l'échange des pneus sont les activités de base de chaque atelier.";  /* Repairing and replacing tyres is the basis function for each garage. */
        mText[83] = "La vulcanisation semi-professionnelle";  /* Semi Professional Set For Replacement Of Tyres */
        mText[84] = "Beaucoup plus rapide et autant effective que la précédente.\n\nBonus: 20% plus de rapidité sur l'échange des pneus.";  /* Faster and equaly effective as the previous ones. Bonus: 20% faster tyres replacement. */
        mText[85] = "Vulcanisation pneumatique professionnelle";  /* Professional Set For Replacement Of Tyres */
        mText[86] = "Le  temps c'est de l'argent. Rapidité, efficacité et sans grand effort.\n\nBonus: Équilibrage automatique.";  /* Time is money. More speed and efficiency with less effort. Bonus: Auto balancer of tyres. */
        mText[87] = "Veux-tu choisir cette vulcanisation pneumatique?";  /* Do you want to use this tyre set? */
        // Entries 88 to 99 pair a course or advert name with a description taking "%v" points. The
        // descriptions repeat the same wording but keep separate indices, so each can be changed
        // alone.
        mText[88] = "Formation de base";  /* Basic course */
        mText[89] = "Augmente le niveau du joueur de %v points.";  /* Increases player\'s level by %v points. */
        mText[90] = "Formation en entreprise";  /* Company course */
        mText[91] = "Augmente le niveau du joueur de %v points.";  /* Increases player\'s level by %v points. */
        mText[92] = "Formation en licence";  /* Licence course */
        mText[93] = "Augmente le niveau du joueur de %v points.";  /* Increases player\'s level by %v points. */
        mText[94] = "La Publicité Dans Les Journaux";  /* Advert in the newspapers */
        mText[95] = "Augmente le niveau de l'atelier de %v points.";  /* Increases garages level by %v points. */
        mText[96] = "La Publicité Sur Internet";  /* Internet advertisment */
        mText[97] = "Augmente le niveau de l'atelier de %v points.";  /* Increases garages level by %v points. */
        mText[98] = "La Publicité à La Télé";  /* TV advertisment */
        mText[99] = "Augmente le niveau de l'atelier de %v points.";  /* Increases garages level by %v points. */
        // Entries 100 to 117 label the statistics screen, one label per counter.
        mText[100] = "Somme Des Points";  /* Total score */
        mText[101] = "Nombre de travaux accomplis";  /* Quantity of services completed */
        mText[102] = "Quantité de tous les services réalisés";  /* Number of all services completed */
        mText[103] = "Quantité des services express et urgents réalisés";  /* Number of services with bonus completed */
        mText[104] = "Quantité de services réalisés sur des voitures citadines";  /* Number of repairs completed for small town cars */
        mText[105] = "Quantité de services réalisés sur des voitures de livraison";  /* Number of repairs completed for delivery vans */
        mText[106] = "Quantité de services réalisés sur des voitures familiales";  /* Number of repairs completed for family cars */
        mText[107] = "Quantité de services réalisés sur des voitures sportives";  /* Number of repairs completed for sports cars */
        mText[108] = "Quantité de services réalisés sur des voitures tout-terrain";  /* Number of repairs completed for 4x4 cars */
        mText[109] = "L'argent gagné";  /* Amount of earned money */
        mText[110] = "Les Coins Accumulés";  /* Amount of earned coins */
        mText[111] = "Nombre de Points acquis par le Joueur";  /* Number of earned player\'s points */
        mText[112] = "Nombre de Points acquis par l'Atelier";  /* Number of earned garage points */
        mText[113] = "Nombre de pièces réparées";  /* Number of repaired parts */
        mText[114] = "Nombre de pièces changées";  /* Number of replaced parts */
        mText[115] = "Nombre de vulcanisation faite";  /* Number of tryes replacements */
        mText[116] = "Nombre de diagnostic fait";  /* Number of diagnostic */
        mText[117] = "Temps de Jeu Total";  /* Total gameplay time */
        mText[118] = "Tu as gagné un prix!";  /* You got a price! */
        // Entries 119 to 152 pair award titles with their descriptions. The counts written inside
        // the descriptions are plain text: changing them here does not change when an award is
        // given.
        mText[119] = "Perfectionniste";  /* Perfectionist */
        mText[120] = "Pour les 100 travaux accomplis.";  /* For the completion of 100 services. */
        mText[121] = "Virtuose des Services";  /* Service virtuoso */
        mText[122] = "Pour les 1.000 services accomplis.";  /* For the completion of 1000 services. */
        mText[123] = "Rapidité et Rage";  /* Speed and fury */
        mText[124] = "Pour la réalisation de 100 services spéciaux.";  /* For the completion of 100 fast services. */
        mText[125] = "Charognard De La Ville";  /* City scavenger */
        mText[126] = "Pour les 100 services réalisés sur les voitures citadines.";  /* For the completion of 100 services of small town cars. */
        mText[127] = "Coursier";  /* Messenger */
        mText[128] = "Pour les 150 services réalisés sur les voitures de livraison.";  /* For the completion of 150 services of delivery vans. */
        mText[129] = "Ami Des Familles";  /* Family friend */
        mText[130] = "Pour les 200 services réalisés sur les voitures familiales.";  /* For the completion of 200 services of family cars. */
        mText[131] = "Maniaque Des Courses";  /* Racing freak */
        mText[132] = "Pour les 250 services réalisés sur les voitures sportives.";  /* For the completion of 250 services of sports cars. */
        mText[133] = "Maître de voitures tout-terrain";  /* 4x4 maniac */
        mText[134] = "Pour faire 300 services des voitures tout-terrain.";  /* For the completion of 300 services of 4x4 cars. */
        mText[135] = "Businessmen";  /* Businessmen */
        // The dollar sign and the dot-grouped digits are part of the displayed wording, not a
        // number format applied at run time.
        mText[136] = "Pour le $1.000.000 gagné.";  /* For earning $1.000.000. */
        mText[137] = "Collectionneur";  /* Collector */
        mText[138] = "Pour les 5.000 Coins acquis.";  /* For collecting 5.000 coins. */
        mText[139] = "Titan Du Travail";  /* Work titan */
        mText[140] = "Pour les 10.000 points de Joueur acquis.";  /* For reaching the points level of a player equal 10.000. */
        mText[141] = "Gros Poisson";  /* Big fish */
        mText[142] = "Pour les 1.000 points d'atelier acquis.";  /* For reaching a level of 1.000 points for the workshop. */
        mText[143] = "Main en Or";  /* Golden Hand */
        mText[144] = "Pour les 1.000 pièces d'automobiles réparées.";  /* For repairing 1.000 car parts. */
        mText[145] = "Terminator";  /* Terminator */
        mText[146] = "Pour les 2.500 pièces d'automobiles changées.";  /* For replacing 2.500 car parts. */
        mText[147] = "Vulcanisator";  /* Vulcanizator */
        mText[148] = "Pour les 100 vulcanisations réalisées.";  /* For completing 100 tyres replacement. */
        mText[149] = "Solide Diagnostiqueur";  /* Excellent diagnostician */
        mText[150] = "Pour les 10.000 diagnostics des pièces automobiles réalisés.";  /* For completing 10.000 diagnostics for car parts. */
        mText[151] = "Joueur Acharné";  /* Gaming fanatic */
        mText[152] = "Pour avoir joué pendant 10 jours.";  /* For playing for 10 days. */
        // Entries 153 to 198 are customer complaints. They mostly come in pairs of two wordings
        // for the same fault, such as the brake squeak per wheel in 173 to 180.
        mText[153] = "Je ne sais pas, ce qui se passe avec ma voiture, elle ne roule plus aussi bien qu'avant.";  /* Something strange happens with my car. It doesn\'t work as good as before. */
        mText[154] = "Peux-tu vérifier ma voiture? J'ai l'impression que quelque chose ne fonctionne pas normalement.";  /* Can you check my car? I have a feeling that something is wrong. */
        mText[155] = "Je planifie un long voyage, j'aimerais faire un diagnostic de la voiture entière.";  /* I have a long trip planned, I would like a complete diagnostic of my car. */
        mText[156] = "Quelque chose ne va pas avec la voiture, elle roule bizarrement pendant la conduite.";  /* There is something wrong with my car, it goes a little bit strange while I drive. */
        mText[157] = "C'est une voiture achetée chez une de mes connaissances. Je pense qu'un diagnostic complexe est une bonne idée.";  /* It’s a car which I bought from my friend. I think it’s a really good idea to perform a complete diagnostic. */
        mText[158] = "J'aimerais placer cette voiture en vente. veuillez bien vérifier si elle est entièrement opérationnelle.";  /* I would like to sell my car. Please make complete diagnostic to be sure that the car is in perfect condition. */
        mText[159] = "Je ferai bientôt un très long voyage d'affaires. Veuillez vérifier si tout est ok.";  /* I’m going to have a long business trip. Could you please check if the car is ready for a trip? */
        mText[160] = "La police a récupérée ma voiture après son vol. Je suis intéressé par un contrôle minutieu de son.";  /* The police has retrieved my car after it was stolen. I’m interested in how sophisticated is the complete electronic diagnosis the present day. */
        mText[161] = "Je rencontre des difficultés à démarrer le monteur. Je dois toujours faire plusieurs essais avant d'y arriver.";  /* My car has problems with starting, I have to try several times. */
        mText[162] = "J'ai tout de même réussi à arriver ici. Malgré plusieurs essais elle ne voulait toujours pas démarrer.";  /* I managed to get here, but I tried several times before car started. */
        mText[163] = "Quand je mets le moteur en marche toutes les lampes du tableau de bord s'éteignent. C'est tout, le moteur s'éteint.";  /* When I turn on the ignition, all warning lights on dashboard become on. Engine doesn\'t start. */
        mText[164] = "Je ne peux pas démarrer la voiture. J'allume, toutes les lampes temoins s'éteignent et rien ne se passe.";  /* I have problem with starting a car. I turn on the ignition, all warning lights on dashboard become on, but nothing happens. */
        mText[165] = "Le moteur tourne d'une façon très instable au ralenti, s'interrompt pendant l'accélération.";  /* Engine work very unstable during idle. Sometimes it stops during acceleration. */
        mText[166] = "Quand j'accélère le moteur s'interrompt. Et quand je le laisse tourner au ralenti, son ronflement est instable.";  /* When I start acceleration engine stops, and during the idle make strange noises. */
        mText[167] = "Le moteur est devenu très bruyant, il emet un curieux bruit comme un frotement et un cognement.";  /* Engine start to make noises. Something like friction and knocking. */
        mText[168] = "On entend des curieux bruits du moteur. Je n'ai jamais suivi cela avant.";  /* It\'s possible to hear sounds that I have never encountered before. */
        mText[169] = "La voiture a nettement une mauvaise accélération Samochód. Parfois on entend les variations du travail du moteur et la chutte de sa puissance.";  /* Samochód has noticeably problems with acceleration. Sometimes it's possible to hear morph in work of the engine and even a degradation of power. */
        mText[170] = "Quelque chose est arrivée au moteur. Il travaille bizarrement, il a perdu sa puissance et l'accélération de la voiture s'est empirée.";  /* Something happens with my engine. Engine doesn\'t work properly, it\'s lost some power and acceleration is worse during the driving. */
        mText[171] = "Je ressens une secousse à la mise en marche et le changement des vitesses se fait avec difficultés.";  /* When the car is starting there is a judder in it, also change of gears is possible only with a great effort. */
        mText[172] = "Quand je mets la marche arrière j'entends un curieux grincement.";  /* Something strange happens when I\'m reversing. It sounds like a creaking. */
        mText[173] = "Pendant le freinage on entend un crissement au niveau de la roue droite avant.";  /* I hear a squeaking from the front right wheel during the braking. */
        mText[174] = "La roue avant droite émet un horrible grincement au freinage. Cela est insupportable.";  /* The right front wheel is beginning to make a squeak when braking. It becomes intolerable. */
        mText[175] = "Au freinage on entend un crissement au niveau de la roue avant gauche.";  /* I hear a squeaking from the front left wheel during the braking. */
        mText[176] = "La roue avant gauche émet un horrible grincement au freinage. Cela est insupportable.";  /* The left front wheel is beginning to make a squeak when braking. It becomes intolerable. */
        mText[177] = "Au freinage on entend un crissement au niveau de la roue arrière droite.";  /* I hear a squeaking from the right rear wheel during the braking. */
        mText[178] = "La roue arrière droite émet un horrible grincement au freinage. Cela est insupportable.";  /* The right rear wheel is beginning to make a squeak when braking. It becomes intolerable. */
        mText[179] = "Au freinage on entend un crissement au niveau de la roue arrière gauche.";  /* I hear a squeaking from the left rear wheel during the braking. */
        mText[180] = "La roue arrière gauche émet un horrible grincement au freinage. Cela est insupportable.";  /* The left rear wheel is beginning to make a squeak when braking. It becomes intolerable. */
        mText[181] = "Pendant la conduite la voiture a tendance à se diriger vers la droite. Je dois corriger tout le temps sa trajectoire.";  /* When driving, the car has a tendency to the right. I have to correct its trajectory all the time. */
        mText[182] = "La voiture ne roule pas droit. Elle a tendance à se diriger vers la droite.";  /* The car doesn’t drive straight ahead. It has a tendency to the right. */
        mText[183] = "Pendant la conduite la voiture a tendance à se diriger vers la gauche. Je dois corriger tout le temps sa trajectoire.";  /* When driving, the car has a tendency to the left. I have to correct its trajectory all the time. */
        mText[184] = "La voiture ne roule pas droit. Elle a tendance à se diriger vers la gauche.";  /* The car doesn’t drive straight ahead. It has a tendency to the left. */
        mText[185] = "Je ne peux pas m'arrêter normalement comme auparavant. Peux-tu regarder cela?";  /* I couldn’t stop together as before. Can You check it? */
        mText[186] = "J'ai presque foncé sur une autre voiture.  Je ne sais pas s'il s'agit des freins ou alors je dois changer des pneus.";  /* I almost hit another car. I don’t know if it the problem with the brakes or should I change the tires. */
        mText[187] = "Je ressens des petites vibrations sur le volant. Elles sont souvent très petites, mais très gênants.";  /* I can feel small vibrations on wheel, that makes me fell uncomfortable.  */
        mText[188] = "Le volant vibre pendant la conduit, parfois peu sensible. C'est a la fois énervant et distractif.";  /* I can feel small vibrations on wheel, that makes me fell uncomfortable. */
        mText[189] = "Veuillez vérifier les roues de ma voiture.";  /* Please check the wheels in my car. */
        mText[190] = "Les roues ont l'air très usés. C'est peut-être le moment de les changer.";  /* The wheels are heavily worn, perhaps it\'s time to change them. */
        mText[191] = "Toute la voiture vibre et j'ai beaucoup de difficultés à la conduire. Principalement sur une grande vitesse.";  /* The whole car vibrates and is difficult to control. Especially on high speed. */
        mText[192] = "Sur une grande vitesse je n'ai pas un total contrôle sur cette voiture. Il y a des petites vibrations tout le temps.";  /* On high speed I don\'t have total control over this car. All time the car vibrates. */
        mText[193] = "À la traversée d'un obstacle sur la route j'etends un grand cognement sous la voiture.";  /* When driving over the bump, I hear a big bang under my car. */
        mText[194] = "Une petite imperfection de la route est suffisante pour entendre le cognement sous la voiture. Le bruit vient de la partie avant.";  /* Just a small bump on the road is enough to hear a bang under my car. Sound come from the front part. */
        mText[195] = "À la traversée d'un grand obstacle sur la route j'etends un cognement sous la partie arrière de la voiture.";  /* When driving over the bump, I hear a big bang under the back part of the car. */
        mText[196] = "Une petite imperfection de la route est suffisante pour entendre le cognement sous la voiture. Le bruit provient de la partie arrière.";  /* Just a small bump on the road is enough to hear a bang under my car. Sound come from the rear part. */
        mText[197] = "Le gaz de l'échappement sent dans la voiture, même avec des vitres fermées.";  /* Exhaust gases penetrate inside, despite closed windows. */
        mText[198] = "On sent nettement le gaz d'échappement à l'intérieur. C'est insupportable.";  /* The exhaust gases can be smelled clearly in the car. It\'s unacceptable. */
        // Entries 199 to 216 are special task goals, each with a "%v" count or level. Entries 217
        // to 227 are purchase goals without a value.
        mText[199] = "Effectue %v réparation";  /* Perform %v repairs. */
        mText[200] = "Effectue %v réparation dans le temps indiqué";  /* Perform %v repairs in speedy time. */
        mText[201] = "Change %v pièces usées";  /* Replace %v worn out parts. */
        mText[202] = "Répare %v pièces";  /* Repair %v parts. */
        mText[203] = "Change %v pièces usées du moteur";  /* Replace %v worn out engine’s parts. */
        mText[204] = "Change %v pièces usées sous la voiture";  /* Replace %v worn out underside’s parts. */
        mText[205] = "Change %v pièces usées des roues";  /* Replace %v worn out wheels’ parts. */
        mText[206] = "Répare %v pièces du moteur";  /* Repair %v parts of the engine. */
        mText[207] = "Répare %v pièces sous la voiture";  /* Repair %v parts of the underside. */
        mText[208] = "Répare %v pièces des roues";  /* Repair %v parts of the wheels. */
        mText[209] = "Gagne $%v";  /* Earn $%v. */
        mText[210] = "Achète %v pièces";  /* Buy the %v parts. */
        mText[211] = "Diagnostic de %v pièces";  /* Diagnose %v parts. */
        mText[212] = "Acquiers %v points de Joueurs";  /* Acquire %v player\'s points. */
        mText[213] = "Acquiers %v points d'Atelier";  /* Acquire %v garage\'s points. */
        mText[214] = "Effectue %v vulcanisations";  /* Complete the valcanization %v times. */
        mText[215] = "Acquiers %v Niveau de Joueur";  /* Reach player’s level %v. */
        mText[216] = "Acquiers %v Niveau d'Atelier";  /* Reach the garage’s level %v. */
        mText[217] = "Achète la Licence Classe 1";  /* Buy the Licence of Rank 1 */
        mText[218] = "Achète la Licence Classe 2";  /* Buy the Licence of Rank 2 */
        mText[219] = "Achète la Licence Sportive";  /* Buy the Licence of Sports */
        mText[220] = "Achète la Licence Tout-terrain";  /* Buy the Licence of 4x4 */
        mText[221] = "Achète les outils semi-professionnels";  /* Buy the Semi Professional Tools */
        mText[222] = "Achète les outils professionnels";  /* Buy the Professional Tools */
        mText[223] = "Achète la vulcanisation semi-professionnelle";  /* Buy the Semi Professional Tools For Replacement Of Tyres */
        mText[224] = "Achète la Vulcanisation professionnelle";  /* Buy the Professional Tools For Replacement Of Tyres  */
        mText[225] = "Achète un large Atelier";  /* Buy the Spacious Garage */
        mText[226] = "Achète un Atelier Professionnel";  /* Buy the Professional Garage */
        mText[227] = "Achète le garage Spécial";  /* Buy the Special Garage */
        // Entries 228 to 317 are part names. The letters A and B and the side or position marks
        // tell apart parts that would otherwise share a name, so they must stay distinct.
        mText[228] = "Int. crémaillère de direction";  /* Inner steering rack. */
        mText[229] = "catalyseur";  /* Catalitic converter. */
        mText[230] = "Ext. crémaillère de direction";  /* Outer steering rack. */
        mText[231] = "Cardan (gauche)";  /* Universal joint (left). */
        mText[232] = "Cardan (droit)";  /* Universal joint (right). */
        mText[233] = "Crémaillère de direction A";  /* Steering rack A. */
        mText[234] = "Ressort (arrière)";  /* Rear spring. */
        mText[235] = "Bras transversal (G.-avant)";  /* Upper (front left) control arm. */
        mText[236] = "Bras transversal (D.-avant)";  /* Upper (front right) control arm. */
        mText[237] = "Bras transversal A (G.-arrière)";  /* Lower rear (left) control arm A. */
        mText[238] = "Bras transversal A (D.-arrière)";  /* Lower rear (right) control arm A. */
        mText[239] = "Bague bras oscillant";  /* Control arms bushing. */
        mText[240] = "Collecteur d'échappement";  /* Exaust collector. */
        mText[241] = "Tuyau d'échappement arrière";  /* Rear exaust pipe. */
        mText[242] = "Tuyau d'échappement central";  /* Center exaust pipe. */
        mText[243] = "Tuyau d'échappement avant";  /* Front exaust pipe. */
        mText[244] = "Silencieux final";  /* Rear muffler. */
        mText[245] = "Silencieux central A";  /* Center muffler A. */
        mText[246] = "Différentiel";  /* Differential.  */
        mText[247] = "Crémaillère de direction B";  /* Steering rack B. */
        mText[248] = "Bras transversal B (G.-arrière)";  /* Lower rear (left) control arm B. */
        mText[249] = "Bras transversal B (D.-arrière)";  /* Lower rear (right) control arm B. */
        mText[250] = "Arbre d'entraînement";  /* Drive shaft. */
        // Entries 251 to 257 and 288 to 296 are the V6, turbo and RWD variants of earlier parts.
        // They keep their own indices even where the French name matches a plain part.
        mText[251] = "Collecteur d'échappement du moteur V6";  /* V6 exaust collector. */
        mText[252] = "Tuyau d'échappement central V6";  /* V6 center exaust pipe. */
        mText[253] = "Tuyau d'échappement avant V6";  /* V6 front exaust pipe. */
        mText[254] = "Silencieux final (droit)";  /* V6 rear right muffler.  */
        mText[255] = "Silencieux final (gauche)";  /* V6 rear left muffler. */
        mText[256] = "Silencieux central B";  /* V6 center muffler. */
        mText[257] = "Tuyau d'échappement turbo";  /* Turbo exaust pipe. */
        mText[258] = "Amortisseur 4x4";  /* 4x4 shock absorber. */
        mText[259] = "Collecteur d'échappement 4x4";  /* 4x4 front exaust collector. */
        mText[260] = "Essieu avant 4x4";  /* 4x4 front axle. */
        mText[261] = "Essieu arrière 4x4";  /* 4x4 rear axle. */
        mText[262] = "Direction 4x4";  /* 4x4 steering rack. */
        mText[263] = "Ressort 4x4";  /* 4x4 spring. */
        mText[264] = "Silencieux arrière 4x4";  /* 4x4 rear muffler. */
        mText[265] = "Arbre de transmission (courte) 4x4";  /* 4x4 short axis. */
        mText[266] = "Arbre de transmission 4x4";  /* 4x4 long axis. */
        mText[267] = "Batterie";  /* Battery. */
        mText[268] = "Alternateur";  /* Generator. */
        mText[269] = "Filtre à huile";  /* Oil filter. */
        mText[270] = "Boîtier du filtre à huile";  /* Oil filter box. */
        mText[271] = "Filtre à air";  /* Air filter. */
        mText[272] = "Boîtier de protection du filtre à air";  /* Air filter box. */
        mText[273] = "Débimètre";  /* Airflow meter. */
        mText[274] = "Tuyau d'admission d'air";  /* Air intake pipe. */
        mText[275] = "Bouchon de remplissage";  /* Filler cup. */
        mText[276] = "Coque de protection du moteur";  /* Engine protection cap. */
        mText[277] = "Démarreur";  /* Starter rotor. */
        mText[278] = "Tendeur de courroie";  /* Belt tensioner. */
        mText[279] = "Courroie cunéiforme";  /* V-joint. */
        mText[280] = "Courroie de distribution";  /* Timing chain. */
        mText[281] = "Pompe à eau";  /* Water pump. */
        mText[282] = "Poulie de tension";  /* Tension pulley. */
        mText[283] = "Poulie d'arbre à cames";  /* Camshaft pulley. */
        mText[284] = "Boîtes de vitesses";  /* Gearboxes. */
        mText[285] = "Bougies d'allumage";  /* Spark plugs. */
        mText[286] = "Module d'allumage";  /* Ignition module. */
        mText[287] = "Câble d'allumage";  /* Ignition coil. */
        mText[288] = "Tuyau d'admission d'air V6";  /* V6 air intake pipe.  */
        mText[289] = "Coque de protection du moteur V6";  /* V6 engine protection cap. */
        mText[290] = "Démarreur V6";  /* V6 starter rotor. */
        mText[291] = "Poulie de tension V6";  /* V6 tension pulley.  */
        mText[292] = "Poulie d'arbre à cames V6";  /* V6 camshaft pulley.  */
        mText[293] = "Boîte de vitesses V6";  /* V6 gearbox. */
        mText[294] = "Boîte de vitesses RWD";  /* RWD gearbox. */
        mText[295] = "Câble d'allumage V6 A";  /* V6 ignition coil A. */
        mText[296] = "Câble d'allumage V6 B";  /* V6 ignition coil B. */
        mText[297] = "Turbocompresseur";  /* Turbocharger. */
        mText[298] = "Tuyau d'admission d'air B (turbo)";  /* Turbocharger air intake pipe B. */
        mText[299] = "Collecteur d'échappement (turbo)";  /* Turbocharger exaust collector. */
        mText[300] = "Radiateur (turbo)";  /* Turbo radiator. */
        mText[301] = "Tuyau d'alimentation d'air A (turbo)";  /* Turbocharger air intake pipe A. */
        mText[302] = "Tuyau d'alimentation d'air (turbo filtre)";  /* Turbocharger air suply pipe. */
        mText[303] = "Boite de vitesse 4x4";  /* 4x4 gearbox. */
        mText[304] = "Amortisseur A (droit-avant)";  /* Shock absorber A (right front). */
        mText[305] = "Amortisseur A (gauche-avant)";  /* Shock absorber A (left front). */
        mText[306] = "Amortisseur (arrière)";  /* Rear shock absorber. */
        mText[307] = "Plaquette de frein A";  /* Brake pad A. */
        mText[308] = "Plaquette de frein B";  /* Brake pad B. */
        mText[309] = "Roue";  /* Wheel. */
        mText[310] = "Connecteur du stabilisateur";  /* Stabilizer connector. */
        mText[311] = "Ressort (avant)";  /* Front spring. */
        mText[312] = "Étrier de frein";  /* Brake caliper. */
        mText[313] = "Disque de frein";  /* Brake disc. */
        mText[314] = "Amortisseur B (droit-avant)";  /* Shock absorber B (right front). */
        mText[315] = "Amortisseur B (gauche-avant)";  /* Shock absorber B (left front). */
        mText[316] = "Roue Sport";  /* Sport Wheel. */
        mText[317] = "Roue 4x4";  /* 4x4 Wheel. */
        // Entries 318 to 327 are short tutorial instructions, and 328 onward are the longer
        // tutorial lines. 318 and 325 have nearly the same text but are separate steps, so neither
        // can be removed in favour of the other.
        mText[318] = "Clique sur la liste des Travaux disponibles";  /* Click on the list of available tasks. */
        mText[319] = "Clique sur la première Tâche";  /* Tap on the first task. */
        mText[320] = "Clique sur le bouton Retourner";  /* Click on the Back button. */
        mText[321] = "Clique sur Service";  /* Tap on Service. */
        mText[322] = "Commence le diagnostique";  /* Begin the diagnostics. */
        mText[323] = "Clique sur le bouton Démontage";  /* Click on the Remove button. */
        mText[324] = "Clique sur le bouton Pièces démontées";  /* Click on the Removed parts button. */
        mText[325] = "Clique sur la liste des travaux disponibles";  /* Click on the list of available tasks. */
        mText[326] = "Clique sur la Boutique";  /* Click on the Shop. */
        mText[327] = "Clique sur le panneau haut";  /* Click on the top panel. */
        // The longer tutorial text starts here. Its "\n" places the game title on a second line.
        mText[328] = "Bienvenue sur le Jeu\nCar Mechanic Simulator 2014.";  /* Welcome to the game\nCar Mechanic Simulator 2014. */
        mText[329] = "Le panneau haut contient les informations sur l'argent gagné, le Niveau du Joueur, Le Niveau de l'Atelier et le nombre de Coins conquis.";  /* Top panel contains information about money, player\'s level, garage\'s level and Coins. */
        mText[330] = "Ne perdons pas de temps, les premiers clients attendent déjà.";  /* Let’s not waste time, the customers are waiting. */
        mText[331] = "Choisis la première tâche, lis la demande du client et accepte la.";  /* Choose the first task, read the client\'s request, and their decision. */
        mText[332] = "La voiture est déjà dans l'Atelier. Marque la pour commencer le service.";  /* The car is in the garage. Mark it to start the service. */
        mText[333] = "Les parties à réparer on été divisées en 3 groupes : les roues, le moteur et le dessous de la voiture. Il y a un problème avec les roues dans cette voiture.";  /* The parts to repair are divided into three groups: wheels, engine and underside. There is a problem with the wheels in this car. */
        mText[334] = "Voyons quelles sont les informations sur l'actualle réparation. Les pièces endommagées seront visibles là bas, si elles ont déjà été diagnostiquées.";  /* Let\'s see what the information about the repair is. The damaged parts will be visible, if they are already diagnosed. */
        mText[335] = "Nous ne savons pas encore quelle roue est endommagée, nous devons la trouver.";  /* We don\'t know yet which wheel is damaged, we have to find it. */
        mText[336] = "Marque n'importe quelle roue. Tu peux tourner les pièces et les rapprocher pour qu'il te soit facile de choisir la plus adéquate.";  /* Mark any wheel. You can turn parts and move them closer so that you can easily choose the right one. */
        mText[337] = "Parfait, maintenant commence le diagnostique de chaque pièce.";  /* Perfect, now we need to begin diagnosing of each part. */
        mText[338] = "Cette roue doit être changée vu qu'elle est marquée en rouge. La partie en bonne état est en vert, la partie en jaune nécessite la réparation.";  /* This wheel has to be changed because it is marked red. The good part is green; the yellow part needs the repair. */
        mText[339] = "Le Diagnostique peut être fait sur une partie de la voiture ou sur la voiture entière.";  /* The Diagnostic can be done on a part of the car or as a whole. */
        mText[340] = "Pour changer la roue il faut d'abord la tirer.";  /* To change the wheel, we first have to remove it. */
        mText[341] = "Toutes les pièces démontées se trouvent à la même place.";  /* All the removed parts are at the same place. */
        mText[342] = "Nous pouvons ici changer les pièces en nouvelles ou les réparer. Seule une pièce sans défaut peut-être réutilisée.";  /* Here we can change parts for new or repair. Only parts without flaws can be reassembled. */
        mText[343] = "Marque la roue, échange la et monte la nouvelle à sa place.";  /* Mark the wheel, change it and mount the new one. */
        mText[344] = "Génial!\nPour cette réparation en dehors de l'argent tu obtiendra des Points de Joueur et des Points d'Atelier.";  /* Great! For this repair beside the money you also get Player\'s and Garage\'s points. */
        mText[345] = "Dans les prochains travaux tu pourras obtenir un bonus supplémentaire lié à la rapidité du service.";  /* In the future tasks you can get extra bonus connected with time of repair. */
        mText[346] = "Rappelle-toi!\nPour terminer la réparation il faut changer ou réparer toutes les pièces endommagées.";  /* Remember! To finish the repair you need to change or repair all the damaged parts. */
        mText[347] = "Pendant le jeu tu peux accomplir des Travaux Spéciaux.";  /* During the game you can undertake special tasks. */
        mText[348] = "À chaque Tâche Spéciale accomplie tu obtient des Coins qui te faliciteront le jeux.";  /* With each completed special tasks you can obtain Coins, which will make the game easier. */
        mText[349] = "Il est temps d'aller à la boutique. Elle propose des trucs très intéressants.";  /* It’s time to go into shop. There are very interesting things. */
        mText[350] = "Nous Achetons maintenant les pièces. En achétant en avance nous obtiendrons une réduction. Le client paye le montant en entier et nous gagnerons sur la différence.";  /* We buy new parts now.Purchasing in advance we will get a discount. Client pay the whole amount and we make profit on the difference. */
        mText[351] = "Pour le moment nous pouvons achéter seulement la roue. En augmentant le Niveau du Joueur nous aurons accès à d'autres pièces.";  /* For the moment we can buy only wheels. By increasing player\'s level we will have access to next parts. */
        mText[352] = "Tu peux Achèter chaque pièce avec les Coins, tu n'auras pas à attendre la livraison. Tu peux toujours accélérer la livraison.";  /* You can buy each part for the Coins and you don\'t have to wait for delivery. You can always speed up a delivery. */
        mText[353] = "À tout moment tu peux avoir connaissance des statistiques de ta carrière.";  /* You can always check your statistics. */
        mText[354] = "C'est tout ce qui est nécessaire, pour commencer l'aventure de mécanicien automobile.\nBonne Chance!";  /* It\'s all necessary for you to start adventure with mechanical jobs. Good luck! */
        // Entries 355 to 358 walk through the tyre steps in the order they are carried out.
        mText[355] = "Nous allons maintenant faire la vucanisation des pneus. Va sur la jante et tourne la vers la droite jusqu'à ce que la roue s'enlève.";  /* We are going to replace the tyres. Proceed to the wheel rims and turn your right, until you remove the rim attachments. */
        mText[356] = "Nous devons monter un nouveau pneu. Tourner dans le sens inverse.";  /* Now we need to mount new tyre. Turn to the left. */
        mText[357] = "Gonfler les pneus. L'indicateur de la pression doit s'arrêter sur la zone verte.";  /* Inflate the tyres. Pressure should be adjust to the green area (the central point). */
        mText[358] = "La roue est sur l'équilibreuse. Vas sur la roue et tire la vers le bas pour qu'elle commence à tourner.";  /* The wheel is on the watch balancer. Approach to the watch and pull it down to start rotating. */
        // Entries 359 to 364 guide tool use and repair. The colours named here, red and yellow,
        // have to match the colours shown in play for the hints to make sense.
        mText[359] = "Parfois il est indispensable d'utiliser les outils pour démonter la pièce. Tu dois choisir la qualité et la dimension appropriée de la clef.";  /* We need the tools to remove some parts. You need to pick the appropriate one (in terms of quality and size). */
        mText[360] = "Marquez la clef en rouge pour aller dans l'armoire à outils.";  /* Mark those tools with red that you need to access them in your tool closet. */
        mText[361] = "Tirez la bonne clef du tiroir supérieur ou du milieu.";  /* Choose and drag the tools you need to from either top left or middle drawer. */
        mText[362] = "Génial. Dévissez la vis en tournant la clef vers la droite.";  /* Great! Now you can unscrew wheel attachments by turning the wrench to the right. */
        mText[363] = "Les pièces en jaune nécessite la réparation.";  /* You can repair the yellow parts (the damage is less visible). */
        mText[364] = "Se déplacer suivant le schéma montré, en glissant le doigt ou en tapant du doigt. Pendant la réparation le niveau de destruction de la pièce est réduite.";  /* To perform repairs you need to follow the schema by swiping your single-entry, or by tapping on it. The level of part destruction is decreased during the repair. */
        mText[365] = "Veux-tu vraiment\nacheter cet article?";
        mText[366] = "Equipe";
        mText[367] = "Editeur";
        mText[368] = "Remerciements Particuliers à";
        mText[369] = "Viens dans mon garage réparer des voitures avec moi!";
        mText[370] = "Invitation";
        mText[371] = "Veux-tu te connecter à Facebook?";
        mText[372] = "Veux-tu te déconnecter de Facebook?";
        mText[373] = "Veux-tu te connecter à Google Play Jeux?";
        mText[374] = "Veux-tu te déconnecter de Google Play Jeux?";
        mText[375] = "Veux-tu te connecter à Game Center?";
        mText[376] = "Veux-tu te déconnecter de Game Center?";
        mText[377] = "Notre nouveau jeu est sorti!\nVeux-tu le voir?";
        mText[378] = "Le Dévissage Automatique\ncoûte %v Coins.\nVeux-tu le faire?";
        mText[379] = "Quantité de services réalisés sur des pick-up";
        mText[380] = "Maître des pick-up";
        mText[381] = "Pour faire 350 services des pick-up.";
        mText[382] = "Licence Pick-up";
        mText[383] = "Donne droit à la réparation des pick-up.";
    }
}
