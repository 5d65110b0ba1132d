/*
 * Fills the shared Localization.mText table with Spanish display strings, so text read from it by
 * index comes out in Spanish. Prepare allocates a new array sized by ETranslate.count and then
 * writes every index from 0 through 383 in ascending order. It takes no input and returns nothing.
 * Because mText is a static field on the base class, each call replaces the whole table that was
 * there before. Reads of mText only get these strings after Prepare has run.
 */
using UnityEngine;

/// <summary>
/// Adds no fields or instance members and reaches the table through the base class name, so nothing
/// needs to create an instance; the class serves only as a home for the static Prepare.
/// </summary>
public class LocalizationSpanish : Localization
{
	/// <summary>
	/// Assigns a fresh array rather than reusing the old one, so a half-filled or differently sized
	/// table from an earlier call can't leak through. ETranslate.count must be at least 384,
	/// because the highest index written below is 383. A smaller count throws
	/// IndexOutOfRangeException partway through, and the slots before that index stay filled. The
	/// literal indices are not tied to ETranslate member names by the compiler; only the array
	/// length comes from the enum.
	/// </summary>
	public static void Prepare()
	{
		// One slot per ETranslate key; a slot never assigned stays null.
		Localization.mText = new string[(int)ETranslate.count];
		
		// Entries 0 to 11 are settings-menu labels. Indices 2 to 5 hold the graphics-quality
		// levels, ordered from lowest to highest under the heading at index 1.
		Localization.mText[0] = "Cargando";
		// Credits text uses \n between a heading and its names and \n\n to leave a blank line
		// between sections, so the line layout lives in this one string. It has no %v, so it is
		// shown exactly as written.
		Localization.mText[1] = "Calidad de gráfica";
		Localization.mText[2] = "Baja";
		Localization.mText[3] = "Normal";
		Localization.mText[4] = "Buena";
		// Entries 16 to 19 are congratulation headers. Entries 18 and 19 carry %v for the new
		// level number. A reader that does not replace the token shows "%v" literally.
		Localization.mText[5] = "Alta";
		Localization.mText[6] = "Rotación Rápida";
		Localization.mText[7] = "Ampliación Rápida";
		Localization.mText[8] = "Zoom automático a las piezas";
		Localization.mText[9] = "Doble click – volver a la posición original de la pieza";
		Localization.mText[10] = "Música";
		// Task description whose service count comes in through %v; the surrounding words stay
		// fixed.
		Localization.mText[11] = "Sonidos";
		Localization.mText[12] = "Productor\nMarek Lindqvist\n\nEquipo\nPaul Hennig\nOscar Brandt\nLeo Varga\n\nMúsica\nSimon Marlow\n\nAgradecimientos especiales para\nNorthwind Studio";
		Localization.mText[13] = "Tienda";
		Localization.mText[14] = "Revisión";
		Localization.mText[15] = "Pedidos";
		Localization.mText[16] = "¡Enhorabuena !";
		Localization.mText[17] = "¡Enhorabuena!\nTarea cumplida :";
		Localization.mText[18] = "¡Enhorabuena !\nNuevo Nivel del Jugador: %v";
		Localization.mText[19] = "¡Enhorabuena !\nNuevo Nivel del Taller: %v";
		// Cost confirmations at 31 and 32 and at 39 to 45 share one shape: a title line, a cost
		// line with %v before "Coins", and a closing question. Entries 31 and 32 add an extra \n,
		// which leaves a blank line before the question.
		Localization.mText[20] = "Nuevos repuestos disponibles:";
		Localization.mText[21] = "Nuevos objetos disponibles:";
		Localization.mText[22] = "Realiza %v de los servicios.";
		Localization.mText[23] = "¿Quieres empezar la revisión?";
		Localization.mText[24] = "¿Quieres continuar la revisión?";
		Localization.mText[25] = "Revisión:";
		// Entries 37 and 38 deal with buying Coins. 37 puts the amount into %v; 38 is fixed text
		// asking whether to buy more when the balance runs short.
		Localization.mText[26] = "Repuestos:";
		Localization.mText[27] = "Bonus";
		Localization.mText[28] = "Tiempo:";
		Localization.mText[29] = "Taller:";
		Localization.mText[30] = "Total:";
		Localization.mText[31] = "Plena revisión\ncuesta %v Coins.\n\n¿Quieres realizarla?";
		Localization.mText[32] = "Revisión parcial\ncuesta %v Coins.\n\n¿Quieres realizarla?";
		Localization.mText[33] = "Listo";
		Localization.mText[34] = "Arreglado";
		Localization.mText[35] = "Primero monta\nesta parte!";
		// The % after the token is a literal percent sign, so only the two characters "%v" are a
		// placeholder. Replacing it with 15 gives "Descuento: 15%". A replacement that matched a
		// lone % would also touch the trailing sign.
		Localization.mText[36] = "Primero ¡desmonta\nesta parte!";
		// A three-part message: the \n inside the first sentence splits it across two lines, and
		// the \n\n sets the warning about losing assembled parts apart.
		Localization.mText[37] = "Estás seguro de querer\ncomprar %v Coins?";
		// Entries 49 to 54 are one-off prompts: ad removal title and question, restore, a generic
		// purchase confirmation, a wrong-wrench message and a tap-to-continue hint. None of them
		// has a placeholder.
		Localization.mText[38] = "No hay suficientes Coins!\n¿Quieres comprar más?";
		Localization.mText[39] = "Entrega más rápida\ncuesta %v Coins.\n¿Quieres acelerarla?";
		Localization.mText[40] = "Entrenamiento más rápido\ncuesta %v Coins.\n¿Quieres acelerarlo?";
		Localization.mText[41] = "Publicidad más rápida\ncuesta %v Coins.\n¿Quieres acelerarla?";
		Localization.mText[42] = "Ensamblaje rápido de todas las piezas\ncuesta %v Coins.\n¿Quieres hacerlo?";
		Localization.mText[43] = "Vulcanizado automático\ncuesta %v Coins.\n¿Quieres hacerlo?";
		// From 55 to 64, entries come in name-then-description pairs, one pair per license. Even
		// indices hold the name and the following odd index holds its description.
		Localization.mText[44] = "Reparación automática\ncuesta %v Coins.\n¿Quieres hacerla?";
		Localization.mText[45] = "Reservar\ncuesta %v Coins.\n¿Quieres hacerlo?";
		Localization.mText[46] = "¡Te falta dinero!\nEl cliente cubrirá el coste de esta pieza.";
		Localization.mText[47] = "Descuento: %v%";
		Localization.mText[48] = "¿Quieres cancelar \nesta revisión?\n\nVas a perder todas las piezas ensambladas.";
		
		Localization.mText[49] = "Desactivar anuncios";
		Localization.mText[50] = "¿Quieres desactivar los anuncios en el juego?";
		Localization.mText[51] = "Restaurar";
		Localization.mText[52] = "¿Estás seguro de querer comprar esto?";
		// Workshop tiers in name/description pairs from 65 to 72, followed by one shared
		// confirmation at 73. The bonus percentages in the descriptions are plain text, so editing
		// them changes only what is displayed.
		Localization.mText[53] = "¡Se ha elegido una llave incorrecta!";
		Localization.mText[54] = "Toca para continuar";
			
		Localization.mText[55] = "Licencia básica";
		Localization.mText[56] = "Autoriza a hacer revisiones de pequeños turismos.";
		Localization.mText[57] = "Licencia de 1a clase";
		Localization.mText[58] = "Autoriza a haver revisiones de pequeñas furgonetas.";
		Localization.mText[59] = "Licencia de 2da clase";
		Localization.mText[60] = "Autoriza a haver revisiones de turismos medianos.";
		// Tool tiers (74 to 79) and tyre-service tiers (81 to 86) follow the same name/description
		// pairing. Each group is closed by its own confirmation question, at 80 and at 87.
		Localization.mText[61] = "Licencia Deportiva";
		Localization.mText[62] = "Autoriza a hacer revisiones de coches deportivos.";
		Localization.mText[63] = "Licencia para un coche todoterreno";
		Localization.mText[64] = "El permiso para hacer el servicio de los coches todoterrenos.";
			
		Localization.mText[65] = "Taller básico";
		Localization.mText[66] = "Aquí empiezas la carrera del mecánico. Es pequeño, pero suficiente para empezar.\n¡Suerte!";
		Localization.mText[67] = "Taller desarrollado";
		Localization.mText[68] = "El negocio empieza a ir bien, vendría bien un taller más prestigioso. \n\nBonus: el 15% más ingreso de los arreglos.";
		Localization.mText[69] = "Taller profesional";
		Localization.mText[70] = "La fama del taller va creciendo y con ella los beneficios. Ahora nada te puede parar.\n\nBonus: el 30% más ingreso.";
		Localization.mText[71] = "Taller especial";
		Localization.mText[72] = "Las posibilidades de la sociedad son cada vez mayores. Reparaciones especializadas ofrecen las gancias significativas\n\nBonus: el 40% más ingreso.";
		Localization.mText[73] = "¿Quieres elegir este taller?";
			
		Localization.mText[74] = "Paquete de herramientas básicas";
		Localization.mText[75] = "Sin ellas no puedes arreglar ni lo más sencillo.";
		Localization.mText[76] = "Herramientas semi profesionales";
		Localization.mText[77] = "Ahora ninguna reparación va a ser un problema. \n\nBonus: la reparación un 10% más rápida.";
		Localization.mText[78] = "Herramientas profesionales";
		Localization.mText[79] = "Estas herramientas en manos de un profesional obran milagros.\n\nBonus la reparación un 20% más rápida.";
		Localization.mText[80] = "¿Quieres elegir estas herramientas?";
		Localization.mText[81] = "Vulcanizado básico";
		Localization.mText[82] = "Reparación y cambio de pneumáticos es lo básico en cada taller.";
		Localization.mText[83] = "Vulcanizado semi profesional";
		Localization.mText[84] = "Más rápido y el efecto es igual de bueno que antes. \n\nBonus: el cambio de pneumáticos un 20% más rápido.";
		// Statistics labels run from 100 to 117. They are plain captions with no placeholders, and
		// 117 labels a total play time rather than a count.
		Localization.mText[85] = "Vulcanizado profesional";
		Localization.mText[86] = "El tiempo es oro. Rápido, eficiente y sin mayor esfuerzo.\n\nBonus: Equilibramiento automático.";
		Localization.mText[87] = "¿Quieres elegir este vulcanizado?";
			
		Localization.mText[88] = "Cursos básicos";
		Localization.mText[89] = "Aumenta Nivel del Jugador en un %v puntos.";
		Localization.mText[90] = "Curso en la fábrica";
		Localization.mText[91] = "Aumenta Nivel del Jugador en un %v puntos.";
		Localization.mText[92] = "Curso con licencia";
		Localization.mText[93] = "Aumenta Nivel del Jugador en un %v puntos.";
		Localization.mText[94] = "Anuncio en la prensa";
		Localization.mText[95] = "Aumenta el Nivel del Taller en %v puntos.";
		Localization.mText[96] = "Anuncio en internet";
		Localization.mText[97] = "Aumenta el Nivel del Taller en %v puntos.";
		Localization.mText[98] = "Anuncio en la tele";
		Localization.mText[99] = "Aumenta el Nivel del Taller en %v puntos.";
			
		Localization.mText[100] = "Puntuación total";
		// 118 is the award banner. From 119 to 152, the award titles sit on odd indices and their
		// descriptions on the even index that follows. The thresholds in the descriptions use a
		// period as the thousands separator, as Spanish text does: "1.000" reads as one thousand.
		Localization.mText[101] = "Número de tareas realizadas";

		Localization.mText[102] = "Número de las revisiones realizadas";
		Localization.mText[103] = "Número de las revisiones rápidas y urgentes";
		Localization.mText[104] = "Número de las revisiones de los turismos";
		Localization.mText[105] = "Número de las revisiones de las furgonetas";
		Localization.mText[106] = "Número de las revisiones de los coches familiares";
		Localization.mText[107] = "Número de las revisiones de los coches deportivos";
		Localization.mText[108] = "Número de servicios realizados de los coches  todoterrenos";
			
		Localization.mText[109] = "Dinero ganado";
		Localization.mText[110] = "Coins recolectados";
		Localization.mText[111] = "Número de los Puntos de Jugador conseguidos";
		Localization.mText[112] = "Número de los Puntos de Taller conseguidos";

		Localization.mText[113] = "Número de las partes arregladas";
		Localization.mText[114] = "Número de las partes repuestas";
		Localization.mText[115] = "Número de los vulcanizados realizados";
		// The dollar sign and the figure are written directly into the text; nothing is
		// substituted here.
		Localization.mText[116] = "Número de diagnósticos realizados";
		Localization.mText[117] = "Duración total del juego";

		Localization.mText[118] = "¡Has ganado un premio!";
		Localization.mText[119] = "Perfeccionista";
		Localization.mText[120] = "Por realizar 100 tareas.";
		Localization.mText[121] = "Virtuoso de la Revisión";
		Localization.mText[122] = "Por haver 1.000 revisiones.";
		Localization.mText[123] = "Rápido y Furioso";
		Localization.mText[124] = "Por hacer 100 revisiones especiales.";
		Localization.mText[125] = "Crack";
		Localization.mText[126] = "Por hacer 100 revisiones de los turismos.";
		Localization.mText[127] = "Mensajero";
		Localization.mText[128] = "Por hacer 150 revisiones de las furgonetas.";
		Localization.mText[129] = "Amigo de Familia";
		Localization.mText[130] = "Por hacer 200 revisiones de los coches familiares.";
		Localization.mText[131] = "Maniático de Carreras";
		// Customer request texts run from 153 to 198. They begin with general checkup requests and
		// then, for most symptoms, give two phrasings of the same fault one after the other.
		Localization.mText[132] = "Por hacer 250 revisiones de los coches deportivos.";
		Localization.mText[133] = "Maestro de los vehículos todoterrenos";
		Localization.mText[134] = "Para hacer 300 servicios de los coches todoterrenos.";
		Localization.mText[135] = "Hombre de negocios";
		Localization.mText[136] = "Por ganar $1.000.000.";
		Localization.mText[137] = "Coleccionista";
		Localization.mText[138] = "Por conseguir 5.000 Coins.";
		Localization.mText[139] = "Titán del trabajo";
		Localization.mText[140] = "Por conseguir 10.000 puntos del jugador.";
		Localization.mText[141] = "Pez Gordo";
		Localization.mText[142] = "Por conseguir 1.000 puntos del taller.";
		Localization.mText[143] = "Manitas";
		Localization.mText[144] = "Por hacer 1.000 arreglos de las partes del coche.";
		Localization.mText[145] = "Terminator";
		Localization.mText[146] = "Por hacer 2.500 cambios de las partes de repuesto.";
		Localization.mText[147] = "Vulcanizador";
		Localization.mText[148] = "Por hacer 100 vulcanizados.";
		Localization.mText[149] = "Explorador Intrépido";
		Localization.mText[150] = "Por hacer 10.000 diagnósticos de los repuestos.";
		Localization.mText[151] = "Jugador Empedernido";
		// Entries 173 to 180 cover brake squeal one wheel at a time, two phrasings per wheel, in
		// this order: front right, front left, rear right, rear left. Changing the order would
		// pair the text with a different wheel index.
		Localization.mText[152] = "Por jugar durante 10 días";
			
		Localization.mText[153] = "No sé qué está pasando con mi coche, ya no va como antes.";
		Localization.mText[154] = "¿Puedes revisar mi coche? Creo que algo está fallando.";
		Localization.mText[155] = "Pienso hacer un largo viaje, por tanto necesito hacer una revisión completa de mi coche.";
		Localization.mText[156] = "Algo está mal con el coche, lo noto raro cuando conduzco.";
		Localization.mText[157] = "He comprado este coche a un conocido. Creo que una revisión general es una buena idea.";
		Localization.mText[158] = "Quiero vender este coche. Por favor, revise si funciona todo bien.";
		// Pull-to-one-side complaints: 181 and 182 describe pulling right, 183 and 184 pulling
		// left.
		Localization.mText[159] = "Me esperan muchos viajes a largas distancias. Revísemelo por favor a ver si está todo bien.";
		Localization.mText[160] = "Policía ha recuperado mi coche después de que hubiera sido robado. Me interesa tenerlo bien revisado.";
		Localization.mText[161] = "Tengo problemas para arrancar el motor. Necesito intentarlo varias veces antes de conseguirlo.";
		Localization.mText[162] = "Por fin he conseguido llegar hasta aquí. No conseguía arrancar por mucho que lo intentaba.";
		Localization.mText[163] = "Cuando arranco el motor se apagan todos los pilotos en el tablero de mandos. Y eso es todo, el motor se queda quieto.";
		Localization.mText[164] = "No puedo arrancar el coche. Lo enciendo, los pilotos se apagan y no ocurre nada.";
		Localization.mText[165] = "El motor trabaja mal a revoluciones lentas, se cala al acelerar.";
		Localization.mText[166] = "Cuando acelero el motor se cala. Y cuando lo dejo a revoluciones lentas oigo cómo se cala.";
		Localization.mText[167] = "El motor ha empezado a hacer ruido al trabajar, se oyen unos sonidos raros de rozamiento y golpeo.";
		Localization.mText[168] = "Se oyen unos ruidos raros del motor. Nunca lo he oido trabajar así.";
		Localization.mText[169] = "El coche claramente acelera peor. A veces se oye el cambio en el trabajo del motor y su potencia baja.";
		Localization.mText[170] = "Algo ha pasado con el motor. Funciona raro, ha perdido la potencia y el coche acelera peor.";
		// 193 and 194 place the knocking at the front of the car, 195 and 196 at the rear.
		Localization.mText[171] = "Noto el coche calarse al arrancar y cuesta cambiar las marchas.";
		Localization.mText[172] = "Cuando meto la marcha atrás se oyen unos crujidos raros.";
		Localization.mText[173] = "Al frenar claramente se oye un chillido en la rueda delantera derecha.";
		Localization.mText[174] = "La rueda delantera derecha chilla horriblemente al frenar. Es insoportable.";
		Localization.mText[175] = "Al frenar claramente se oye un chillido en la rueda delantera izquierda.";
		Localization.mText[176] = "La rueda delantera izquierda chilla horriblemente al frenar. Es insoportable.";
		// Task templates from 199 to 216 each carry one %v for the target amount. The rest of the
		// sentence is fixed, so the amount always lands in the same spot.
		Localization.mText[177] = "Al frenar claramente se oye un chillido en la rueda trasera derecha.";
		Localization.mText[178] = "La rueda trasera derecha chilla horriblemente al frenar. Es insoportable.";
		Localization.mText[179] = "Al frenar claramente se oye un chillido en la rueda trasera izquierda.";
		Localization.mText[180] = "La rueda trasera izquierda chilla horriblemente al frenar. Es insoportable.";
		Localization.mText[181] = "Cuando conduzco el coche se va hacia la derecha. Tengo que estar corrigiendo constantemente la trayectoria.";
		Localization.mText[182] = "El coche no va recto. Todo el tiempo se va hacia la derecha.";
		Localization.mText[183] = "Al conducir  el coche se va hacia la izquierda. Tengo que estar corrigiendo constantemente la trayectoria.";
		Localization.mText[184] = "El coche no va recto. Todo el tiempo se va hacia la izquierda.";
		Localization.mText[185] = "No freno tan seguro como antes. ¿Me lo puedes mirar?";
		Localization.mText[186] = "Casi choco contra otro coche. No sé si es algún problema con los frenos o es que hay que cambiar los pneumáticos.";
		// The dollar sign comes right before the token, so filling %v with 5000 yields "Gana
		// $5000". The caller supplies the number without its own currency sign.
		Localization.mText[187] = "En el volante se notan unas ligeras vibraciones. A veces son pequeñas, pero molestan mucho.";
		Localization.mText[188] = "El volante vibra al conducir, a veces es casi imperceptible. Es muy irritante y molesto.";
		Localization.mText[189] = "Revíseme los pneumáticos, por favor.";
		Localization.mText[190] = "Los pneumáicos parecen muy desgastados. Ha llegado la hora de cambiarlos.";
		Localization.mText[191] = "Noto cómo vibra todo el coche y tengo problemas para manejarlo. Sobre todo al ir más rápido.";
		Localization.mText[192] = "No controlo del todo el coche al ir rápido. Sigo notando ligeras vibraciones todo el rato.";
		Localization.mText[193] = "Cuando hay baches grandes oigo unos golpes fuertes en la parte delantera del coche.";
		Localization.mText[194] = "Con cualquier bache en la carretera algo empieza a golpear en el chasis. El ruido viene de la parte delantera.";
		// From 217 to 227, the purchase tasks are fixed sentences with no placeholder. Each one
		// names a license, tool, tyre-service or workshop tier from the shop groups above.
		Localization.mText[195] = "Cuando hay baches grandes oigo unos golpes fuertes en la parte trasera del coche.";
		Localization.mText[196] = "Con cualquier bache en la carretera algo empieza a golpear en el chassis. El ruido viene de la parte trasera.";
		Localization.mText[197] = "En el coche huele a gases de escape, incluso con las ventanas cerradas.";
		Localization.mText[198] = "El olor de los gases de escape dentro del coche es muy fuerte. Es insoportable.";
		
		Localization.mText[199] = "Realiza %v de las reparaciones";
		Localization.mText[200] = "Realiza %v de las reparaciones en el tiempo indicado";
		Localization.mText[201] = "Arregla %v de los repuestos rotos";
		Localization.mText[202] = "Arregla %v de los repuestos";
		Localization.mText[203] = "Cambia %v de las piezas defectuosas del motor";
		Localization.mText[204] = "Cambia %v de las piezas defectuosas del chasis";
		// Part names run from 228 to 317. Suffixes such as V6, 4x4, turbo, RWD and the letters A
		// and B tell apart variants that share a base name. A few names repeat under different
		// indices, such as 284 and 303; each slot is still filled so that no index in the range is
		// left null.
		Localization.mText[205] = "Cambia %v de las piezas defectuosas de las ruedas";
		Localization.mText[206] = "Arregla %v de los repuestos del motor";
		Localization.mText[207] = "Arregla %v de los repuestos del chasis";
		Localization.mText[208] = "Arregla %v de los repuestos en los pneumáticos";
		Localization.mText[209] = "Gana $%v";
		Localization.mText[210] = "Compra %v de las piezas";
		Localization.mText[211] = "Diagnóstico de %v de los repuestos";
		Localization.mText[212] = "Consigue %v de los puntos del jugador";
		Localization.mText[213] = "Consigue %v de los puntos del taller";
		Localization.mText[214] = "Haz %v del vulcanizado";
		Localization.mText[215] = "Consigue %v del Nivel del Jugador";
		Localization.mText[216] = "Consigue %v del Nivel del Taller";
		Localization.mText[217] = "Compra Licencia de 1ra clase";
		Localization.mText[218] = "Compra Licencia de 2nda clase";
		Localization.mText[219] = "Compra Licencia Deportiva";
		Localization.mText[220] = "Compre una licencia para un coche todoterreno";
		Localization.mText[221] = "Compra Herramientas semi profesionales";
		Localization.mText[222] = "Compra Herramientas profesionales";
		Localization.mText[223] = "Compra Vulcanizado semi profesional";
		Localization.mText[224] = "Compra Vulcanizado Profesional";
		Localization.mText[225] = "Compra Taller desarrollado";
		Localization.mText[226] = "Compra Taller profesional";
		Localization.mText[227] = "Compre Taller especial";
		
		Localization.mText[228] = "Cremallera de dirección int.";
		Localization.mText[229] = "Catalizador";
		Localization.mText[230] = "Cremallera de dirección ext.";
		Localization.mText[231] = "Articulación (izquierda)";
		Localization.mText[232] = "Articulación (derecha)";
		Localization.mText[233] = "Engranaje de mando A";
		// Entries 258 to 266 are the 4x4 variants of suspension, exhaust, axle, steering and drive
		// parts.
		Localization.mText[234] = "Muelle (atrás)";
		Localization.mText[235] = "Brazo de la suspensión (izq.-del.)";
		Localization.mText[236] = "Brazo de la suspensión (der.-del.))";
		Localization.mText[237] = "Brazo de la suspensión A (izq.-tras.)";
		Localization.mText[238] = "Brazo de la suspensión A (der.-tras.)";
		Localization.mText[239] = "Manguito del brazo de la suspensión";
		Localization.mText[240] = "Colector de escape del motor";
		Localization.mText[241] = "Tubo de escape trasero";
		Localization.mText[242] = "Tubo de escape central";
		// Engine-bay parts from 267 onward, followed by the V6 variants (288 to 296) and the turbo
		// variants (297 to 302).
		Localization.mText[243] = "Tubo de escape delantero";
		Localization.mText[244] = "Silenciador trasero";
		Localization.mText[245] = "Silenciador central A";
		Localization.mText[246] = "Diferencial";
		Localization.mText[247] = "Engranaje de mando B";
		Localization.mText[248] = "Brazo de la suspensión B (izq.-tras.)";
		Localization.mText[249] = "Brazo de la suspensión B (der.-tras.)";
		Localization.mText[250] = "Eje de transmisión";
		Localization.mText[251] = "Colector de escape del motor V6";
		Localization.mText[252] = "Tubo de escape central V6";
		Localization.mText[253] = "Tubo de escape delantero V6";
		Localization.mText[254] = "Silenciador trasero (derecho)";
		Localization.mText[255] = "Silenciador trasero (izquierdo)";
		Localization.mText[256] = "Silenciador central B";
		Localization.mText[257] = "Tubo de escape turbo";
		Localization.mText[258] = "Amortiguador 4x4";
		Localization.mText[259] = "Colector de escape 4x4";
		Localization.mText[260] = "Eje delantero 4x4";
		Localization.mText[261] = "Eje trasero 4x4";
		Localization.mText[262] = "Dirreción 4x4";
		Localization.mText[263] = "Resorte 4x4";
		Localization.mText[264] = "Silenciador posterior 4x4";
		Localization.mText[265] = "Árbol de transmisión (corto) 4x4";
		Localization.mText[266] = "Árbol de transmisión 4x4";
		Localization.mText[267] = "Batería";
		Localization.mText[268] = "Alternator";
		Localization.mText[269] = "Filtro del aceite";
		Localization.mText[270] = "Tapadera del filtro del aceite";
		Localization.mText[271] = "Filtro del aire";
		Localization.mText[272] = "Protección del filtro del aire";
		Localization.mText[273] = "Flujómetro";
		Localization.mText[274] = "Tubo de acceso del aire";
		Localization.mText[275] = "Tapón de llenado del motor";
		Localization.mText[276] = "Protección del motor plástica";
		Localization.mText[277] = "Motor de arranque";
		Localization.mText[278] = "Tensor de la correa";
		Localization.mText[279] = "Correa de distribución";
		// Wheel, brake and suspension parts run from 304 to 317. The side and position tags in
		// parentheses distinguish mirrored parts that would otherwise have the same name.
		Localization.mText[280] = "Correa de distribución";
		Localization.mText[281] = "Pompa de agua";
		Localization.mText[282] = "Polea tensora";
		Localization.mText[283] = "Polea del árbol de levas";
		Localization.mText[284] = "Caja de cambios";
		Localization.mText[285] = "Bujía de encendido";
		Localization.mText[286] = "Módulo de ignición";
		Localization.mText[287] = "Cables de ignición";
		Localization.mText[288] = "Tubo de acceso del aire V6";
		Localization.mText[289] = "Protección del motor plástica V6";
		Localization.mText[290] = "Moto de arranque V6";
		Localization.mText[291] = "Polea tensora V6";
		Localization.mText[292] = "Polea del árbol de levas V6";
		Localization.mText[293] = "Caja de cambios V6";
		// Short imperative prompts, 318 to 327, each naming the control to press next in the
		// tutorial.
		Localization.mText[294] = "Caja de cambios RWD";
		Localization.mText[295] = "Cables de ignición V6 A";
		Localization.mText[296] = "Cables de ignición V6 B";
		Localization.mText[297] = "Turbocompresor";
		Localization.mText[298] = "Tubo de acceso del aire B (turbo)";
		Localization.mText[299] = "Colector de escape del motor (turbo)";
		Localization.mText[300] = "Radiador intermedio (turbo)";
		Localization.mText[301] = "Tubo de acceso del aire A (turbo)";
		Localization.mText[302] = "Tubo de acceso del aire (filtro turbo)";
		Localization.mText[303] = "Caja de cambios";
		// Tutorial narration runs from 328 to 364. The sentences describe the game's colour code
		// and flow only as text; nothing here links them to the actual colours or steps.
		Localization.mText[304] = "Amortiguador A (derecho-delante)";
		Localization.mText[305] = "Amortiguador A (izquierdo-delante)";
		Localization.mText[306] = "Amortiguador(atrás)";
		Localization.mText[307] = "Pastilla de freno A";
		Localization.mText[308] = "Pastilla de freno B";
		Localization.mText[309] = "Rueda";
		Localization.mText[310] = "Conector del estabilizador";
		Localization.mText[311] = "Muelle (delante)";
		Localization.mText[312] = "Pinza de freno";
		Localization.mText[313] = "Disco de freno";
		Localization.mText[314] = "Amortiguador B (derecho-delante)";
		Localization.mText[315] = "Amortiguador B (izquierdo-delante)";
		Localization.mText[316] = "Rueda Deporte";
		Localization.mText[317] = "Rueda 4x4";
			
		Localization.mText[318] = "Haz click en la lista de los encargos disponibles";
		Localization.mText[319] = "Haz click en el primer encargo";
		Localization.mText[320] = "Haz click en Volver";
		Localization.mText[321] = "Haz click en Revisión";
		Localization.mText[322] = "Empieza Diagnóstico";
		Localization.mText[323] = "Haz click en Desmontar";
		Localization.mText[324] = "Haz click en Repuestos desmontados";
		Localization.mText[325] = "Haz click en la lista de las tareas disponibles";
		Localization.mText[326] = "Haz click en Tienda";
		Localization.mText[327] = "Haz click en el panel superior";
			
		Localization.mText[328] = "Bienvenido al juego\nCar Mechanic Simulator 2014.";
		// Entries 355 to 358 take the tyre-service tutorial step by step: removing the tyre,
		// fitting a new one, inflating it and balancing the wheel.
		Localization.mText[329] = "El panel superior informa sobre el dinero ganado, Nivel del Jugador, Nivel del Taller y los Coins conseguidos.";
		Localization.mText[330] = "No perdamos tiempo, los primeros clientes están esperando.";
		Localization.mText[331] = "Elige el primer encargo, lee lo que pide el cliente y acepta.";
		Localization.mText[332] = "El coche ya está en el taller. Márcalo para empezar la revisión.";
		// Entries 359 to 362 walk through choosing and using a wrench: why one is needed, where to
		// find it, which drawer to pick from and which way to turn.
		Localization.mText[333] = "Los repuestos para arreglar fueron divididos en 3 grupos: ruedas, motor y chasis. Este coche tiene un problema con las ruedas.";
		Localization.mText[334] = "Veamos la información sobre la revisión actual. Allí se ven los repuestos averiados siempre que ya hayan sido diagnosticados.";
		Localization.mText[335] = "De momento no se sabe cuál de las ruedas está rota, tenemos que encontrarla.";
		Localization.mText[336] = "Marca una rueda. Puedes girar las partes y acercarlas para poder elegir una de ellas más fácilmente.";
		Localization.mText[337] = "Estupendo, ahora activa el diagnóstico de una sola parte.";
		Localization.mText[338] = "Hay que cambiar esta rueda porque es de color rojo. La parte que funciona es verde, la defectuosa es amarilla.";
		// Another purchase confirmation, like 52 but split over two lines with \n. The headings at
		// 366 to 368 are separate single-word or single-phrase captions, apart from the combined
		// credits text at 12.
		Localization.mText[339] = "Puedes hacer el diagnóstico tanto a un grupo de repuestos como a un coche entero.";
		Localization.mText[340] = "Para cambiar una rueda primero hay que quitarla.";
		Localization.mText[341] = "Todos los repuestos desmontados se encuentran en el mismo sitio.";
		Localization.mText[342] = "Aquí podemos sustituir los repuestos con unos nuevos o arreglarlos. Sólo una pieza buena se puede volver a montar.";
		Localization.mText[343] = "Marca una rueda, cámbiala por una nueva y coloca en su sitio.";
		Localization.mText[344] = "¡Estupendo!\nPor esta reparación, aparte del dinero, recibes los Puntos del Jugador y los Puntos del Taller.";
		// Sign-in and sign-out questions come in pairs for each external service: 371 and 372, 373
		// and 374, 375 and 376. The first of each pair asks to connect and the second to
		// disconnect.
		Localization.mText[345] = "En los encargos siguientes podrás conseguir un bonus adicional por reparación rápida.";
		Localization.mText[346] = "¡Recuerda!\nPara terminar la reparación hay que cambiar o arreglar todos los repuestos averiados.";
		Localization.mText[347] = "Mientras juegas puedes adicionalmente realizar Tareas especiales.";
		Localization.mText[348] = "Por cada Tarea especial realizada recibirás los Coins que facilitan la partida.";
		Localization.mText[349] = "Ha llegado el momento de visitar la tienda. Puedes comprar allí muchas cosas interesantes.";
		Localization.mText[350] = "Ahora vamos a comprar repuestos. Comprándolos con antelación obtenemos un descuento. El cliente paga el precio completo y nosotros nos quedamos la diferencia.";
		Localization.mText[351] = "De momento sólo podemos comprar una rueda. Incrementando el Nivel del Jugador obtenemos el acceso a los siguientes repuestos.";
		// Uses the same three-line cost shape as 42 to 45, with %v before "Coins". Any code that
		// formats those entries can handle this one the same way.
		Localization.mText[352] = "Puedes comprar cualquier repuesto con los Coins, no hará falta esperar la entrega. La entrega siempre puedes acelerarla.";
		// Entries 379 to 383 add the pickup category in the same forms used earlier: a statistics
		// label like 104 to 108, an award title and description pair like the ones from 119 on,
		// and a license name and description pair like the ones from 55 on.
		Localization.mText[353] = "En cualquier momento puedes ver las estadísticas detalladas de tu carrera.";
		Localization.mText[354] = "Esto es todo lo que hace falta para empezar la aventura de trabajar como mecánico de coches. \n¡Suerte!";		
		Localization.mText[355] = "Ahora vamos a hacer un vulcanizado de la rueda. Mueve el cursor hacia la llanta y sigue girando hacia la derecha hasta quitar el pneumático.";
		Localization.mText[356] = "Tenemos que poner un pneumático nuevo. Giramos en la dirección contraria.";
		Localization.mText[357] = "Echa aire. El manómetro tiene que pararse en el campo verde.";
		Localization.mText[358] = "La rueda está en la equilibradora de ruedas. Desplaza el cursor hacia la rueda y luego hacia abajo para que la rueda empiece a girar.";
		Localization.mText[359] = "A veces las herramientas son necesarias para desmontar las piezas. Tienes que elegir el tamaño y el tipo de la llave adecuados.";
		Localization.mText[360] = "Marca la llave roja para ir a la taquilla de herramientas.";
		Localization.mText[361] = "Saca la llave adecuada del cajón de arriba o de en medio.";
		Localization.mText[362] = "Perfecto. Destornillarás la tuerca girando la llave a la derecha.";
		Localization.mText[363] = "Las piezas marcadas de amarillo necesitan reparación.";
		Localization.mText[364] = "Sigue las instrucciones desplazándote o golpeando con el dedo. Durante la reparación el nivel del deterioro de los repuestos va disminuyendo.";
		Localization.mText[365] = "¿Estás seguro de querer\ncomprar este artículo?";
		Localization.mText[366] = "Equipo";
		Localization.mText[367] = "Editor";
		Localization.mText[368] = "Agradecimientos especiales para";
		Localization.mText[369] = "¡Ven a mi taller y repara coches conmigo!";
		Localization.mText[370] = "Invitación";
		Localization.mText[371] = "¿Quieres conectarte a Facebook?";
		Localization.mText[372] = "¿Quieres desconectarte de Facebook?";
		Localization.mText[373] = "¿Quieres iniciar sesión en Google Play Juegos?";
		Localization.mText[374] = "¿Quieres cerrar sesión en Google Play Juegos?";
		Localization.mText[375] = "¿Quieres iniciar sesión en Game Center?";
		Localization.mText[376] = "¿Quieres cerrar sesión en Game Center?";
		Localization.mText[377] = "¡Ya está aquí nuestro nuevo juego!\n¿Quieres verlo?";
		Localization.mText[378] = "Desatornillado automático\ncuesta %v Coins.\n¿Quieres hacerlo?";
		Localization.mText[379] = "Número de las revisiones de las camionetas pickup";
		Localization.mText[380] = "Maestro de las pickups";
		Localization.mText[381] = "Por hacer 350 revisiones de las camionetas pickup.";
		Localization.mText[382] = "Licencia para una camioneta pickup";
		Localization.mText[383] = "El permiso para hacer el servicio de las camionetas pickup.";
	}
}
