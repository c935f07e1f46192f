/*
 * Builds, once in Awake, a two-level table of card texts and stat values, keyed first by a
 * language code ("IT" or "EN") and then by keys of the form "<card>_<field>", and fills a card
 * panel's UI from it whenever PresentCardsWithImage is called with a card name. The language is
 * read from PlayerPrefs "Lingua" on every lookup, and the same code picks the sprite folder and
 * file suffix under Resources. Showing a card sets the shared
 * CentraleLevelManager.LevelManager.isShowingCard flag and the animator's "active" bool to true.
 * DismissCard sets both to false and starts HidePanel, which hides the panel one second later.
 * Showing a card first stops any HidePanel still pending, so a dismiss followed by a quick reopen
 * leaves the panel visible.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// animator, StartCoroutine and StopAllCoroutines are not declared in this class; the coroutine
/// calls act on this component, so StopAllCoroutines here cancels only coroutines started by this
/// component, such as HidePanel.
/// </summary>
public class CardHandler : ActivableSpot {
	/// <summary>
	/// Receives the card artwork from Resources.Load. When the load returns null an exception is
	/// thrown before this assignment, so the sprite from the previous card stays in place.
	/// </summary>
	public SpriteRenderer cardImage;
	/// <summary>
	/// Receives the "&lt;card&gt;_sinossi" text. Every known card, the one without stats included,
	/// has this key in both languages.
	/// </summary>
	public Text sinossi;
	/// <summary>
	/// The first and second title/text pairs are filled for every known card. Their GameObjects are
	/// never switched off here, so they stay visible for all cards.
	/// </summary>
	public Text titolo1;
	public Text testo1;
	public Text titolo2;
	public Text testo2;
	/// <summary>
	/// The third pair is only filled by the cases for bufera, folgorite, fulmine, pioggia, termo
	/// and vento. Those cases switch the GameObjects on. Every other case switches them off,
	/// because the objects keep their last active state from one card to the next.
	/// </summary>
	public Text titolo3;
	public Text testo3;
	/// <summary>
	/// Receives the "&lt;card&gt;_titoloCarta" text, the heading shown for the card.
	/// </summary>
	public Text titoloCarta;
	/// <summary>
	/// The four value fields receive the digit strings stored under "&lt;card&gt;_potenza",
	/// "_rarita", "_bellezza" and "_velocita". The strings are written as stored and never parsed,
	/// so a non-numeric entry would simply show as text. The gransasso case sets all four to empty.
	/// </summary>
	public Text PotenzaVal;
	public Text RaritaVal;
	public Text BellezzaVal;
	public Text VelocitaVal;
	/// <summary>
	/// The four label fields show the localized stat names from the unprefixed keys "potenza",
	/// "rarita", "bellezza" and "velocita". They are refilled at the start of every
	/// PresentCardsWithImage call, which undoes the blanking done for gransasso on the previous
	/// card.
	/// </summary>
	public Text Potenza;
	public Text Rarita;
	public Text Bellezza;
	public Text Velocita;
	/// <summary>
	/// Switched on by each known card case and off by HidePanel. The default branch checks it to
	/// tell whether a panel is still left open while a dismiss is under way.
	/// </summary>
	public GameObject panel;
	/// <summary>
	/// Switched on at the start of every PresentCardsWithImage call, before the card name is
	/// checked. It is switched off only by HidePanel.
	/// </summary>
	public GameObject buttonExit;
	/// <summary>
	/// Set to 1, the top of a Scrollbar's 0–1 range, both when a card is presented and when
	/// HidePanel finishes, so each card opens at the same scroll position.
	/// </summary>
	public Scrollbar scroll;

	/// <summary>
	/// The outer key is the language code and the inner key is "&lt;card&gt;_&lt;field&gt;" or one
	/// of the four label keys. Every read indexes directly with [], so a language code other than
	/// "IT" or "EN", or a key missing for the chosen language, throws KeyNotFoundException at the
	/// point of the read.
	/// </summary>
	protected Dictionary<string, Dictionary<string,string>> dictionary;

	/// <summary>
	/// Unity runs Awake once per component instance when it loads, so the table is ready before
	/// this component's own later callbacks. Other scripts that call PresentCardsWithImage from
	/// their own Awake may still run before it, because the order of Awake calls between components
	/// is not fixed.
	/// </summary>
	void Awake()
	{
		// Two flat dictionaries are filled and only then stored under their language codes.
		// Dictionary.Add throws ArgumentException on a duplicate key, so repeating a key within
		// one language stops Awake at that line, and the entries after it are never added.
		dictionary = new Dictionary<string, Dictionary<string, string>>();
		var dicIT = new Dictionary<string, string>();
		var dicEN = new Dictionary<string, string>();

		// Parametri Grafici
		dicIT.Add("potenza", "Potenza");
		// The four unprefixed label keys are read for every card before the switch runs. If either
		// language lacks one of them, every PresentCardsWithImage call fails in that language, the
		// gransasso card included.
		dicIT.Add("rarita", "Rarità");
		dicIT.Add("bellezza", "Bellezza");
		dicIT.Add("velocita", "Velocità");
		// These are the English versions of the same four label keys. The key names stay Italian
		// in both tables because the switch builds one key string no matter which language is
		// selected.
		dicEN.Add("potenza", "Power");
		dicEN.Add("rarita", "Rarity");
		dicEN.Add("bellezza", "Beauty");
		dicEN.Add("velocita", "Speed");

		// Arcobaleno
		dicIT.Add("arcobaleno_sinossi", "L'arcobaleno è un fenomeno ottico, cioè un gioco del cielo che trasforma in un arco di tanti colori la luce del sole, che ci appare bianca, ma è in realtà composta dal rosso, dall'arancione, dal giallo, dal verde, dal blu, dall'indaco e dal violetto. I raggi vengono scomposti nei diversi colori dalle piccole gocce di pioggia presenti nell'aria, durante o dopo un temporale. Possiamo ammirare l'arcobaleno quando piove e al tempo stesso c'è il sole, verso sera o al mattino presto.");
		// This card has only two title/text pairs, which matches its case in PresentCardsWithImage
		// switching off titolo3 and testo3 rather than reading "_titolo3" keys.
		dicIT.Add("arcobaleno_titolo1", "Un prisma d'acqua");
		dicIT.Add("arcobaleno_testo1", "Una goccia è come un prisma, che divide i raggi di luce bianca nei colori dell'arcobaleno.");
		dicIT.Add("arcobaleno_titolo2", "Arcobaleni doppi");
		dicIT.Add("arcobaleno_testo2", "Spesso capita di vedere due arcobaleni, uno dentro l'altro. Quello esterno è meno luminoso di quello più interno e i suoi colori sono disposti in modo opposto: quindi vanno dal violetto al rosso.");
		dicIT.Add("arcobaleno_titoloCarta", "L'arcobaleno");
		// The stat entries are digit strings. For this card PotenzaVal shows "1", RaritaVal "3",
		// BellezzaVal "5" and VelocitaVal "1", exactly as stored.
		dicIT.Add("arcobaleno_potenza", "1");
		dicIT.Add("arcobaleno_rarita", "3");
		dicIT.Add("arcobaleno_bellezza", "5");
		dicIT.Add("arcobaleno_velocita", "1");

		// Bufera
		dicIT.Add("bufera_sinossi", "La tormenta o bufera di neve è una tempesta di neve molto violenta accompagnata da forti venti e nevicate.");
		dicIT.Add("bufera_titolo1", "Il cuscinetto d'aria");
		dicIT.Add("bufera_testo1", "Le nevicate più intense si verificano quando una massa d'aria fredda, che fa da \"cuscino\", si va a scontrare con una calda-umida, che scorre in quota sopra quella fredda.");
		dicIT.Add("bufera_titolo2", "Che disagi!");
		dicIT.Add("bufera_testo2", "Gli effetti di una bufera di neve sono forti disagi alla viabilità e ai trasporti in generale, con rischio di isolamento di alcuni centri abitati, mancanza di energia elettrica e difficoltà negli approvvigionamenti.");
		// The bufera case reads "bufera_titolo3" and "bufera_testo3", so any card whose case fills
		// the third pair needs both keys in both language tables, or that card throws when shown.
		dicIT.Add("bufera_titolo3", "La tempesta perfetta");
		dicIT.Add("bufera_testo3", "La bufera di neve più intensa mai registrata si verificò nel 1972 in Iran, colpì la zona dell'Ardakan, nel sud del Paese e causò 4000 vittime.");
		dicIT.Add("bufera_titoloCarta", "La bufera di neve");
		dicIT.Add("bufera_potenza", "5");
		dicIT.Add("bufera_rarita", "3");
		dicIT.Add("bufera_bellezza", "2");
		dicIT.Add("bufera_velocita", "2");

		// Correnti
		dicIT.Add("correnti_sinossi", "Una corrente termica, chiamata anche semplicemente una termica, è una corrente d’aria che sale verso l’alto. Si forma quando la terra scaldata dal sole cede calore agli strati dell’atmosfera più vicini al suolo. L’aria vicino al terreno diventa così più calda e leggera e tende a salire verso l’alto.");
		dicIT.Add("correnti_titolo1", "Un aiuto agli alianti");
		dicIT.Add("correnti_testo1", "Gli alianti, cioè gli aerei senza motore, sfruttano le termiche per volare. La massa d’aria che sale verso l’alto spinge contro la superficie delle ali e permette al velivolo di vincere la forza di gravità e rimanere sospeso in aria.");
		dicIT.Add("correnti_titolo2", "…e agli uccelli migratori");
		dicIT.Add("correnti_testo2", "Molti uccelli migratori, che devono percorrere migliaia di chilometri, per risparmiare energia preziosa sfruttano nei loro spostamenti in volo le correnti termiche.");
		dicIT.Add("correnti_titoloCarta", "Le correnti termiche");
		// The stat keys for this card are added in a different order from the other cards.
		// Dictionary lookup does not depend on insertion order, so the displayed values do not
		// change.
		dicIT.Add("correnti_rarita", "1");
		dicIT.Add("correnti_bellezza", "1");
		dicIT.Add("correnti_velocita", "3");
		dicIT.Add("correnti_potenza", "3");

		// Folgorite
		dicIT.Add("folgorite_sinossi", "La folgorite è una scultura naturale che si crea quando un fulmine colpisce un terreno sabbioso e ricco di quarzo (un minerale). Il calore della scarica elettrica fonde la sabbia, dando vita a forme bellissime e fragili come il vetro.");
		dicIT.Add("folgorite_titolo1", "Fulmine pietrificato");
		dicIT.Add("folgorite_testo1", "È un altro nome della folgorite, che sembra nata dall'incantesimo di un mago capace di trasformare in pietra la luce del fulmine.");
		dicIT.Add("folgorite_titolo2", "La forma");
		dicIT.Add("folgorite_testo2", "Allungata e irregolare, è simile a quella di una radice di albero ma vuota all'interno, può essere larga qualche centimetro e lunga fino a 5 metri.");
		dicIT.Add("folgorite_titolo3", "Sculture da museo");
		dicIT.Add("folgorite_testo3", "La più grande folgorite conservata si trova al Museo di Storia Naturale dell'Università di Yale ed è lunga  4,9 metri. È molto difficile però conservare le folgoriti intere, perché sono molto fragili.");
		dicIT.Add("folgorite_titoloCarta", "La folgorite");
		dicIT.Add("folgorite_potenza", "1");
		dicIT.Add("folgorite_rarita", "5");
		dicIT.Add("folgorite_bellezza", "5");
		dicIT.Add("folgorite_velocita", "1");

		// Fulmine
		dicIT.Add("fulmine_sinossi", "Il fulmine è una scarica di elettricità prodotta durante un temporale. Di solito si forma in nuvole particolari, grandi e scure, chiamate cumulonembi e si scarica sulla terra.");
		dicIT.Add("fulmine_titolo1", "Il fratello del fulmine");
		dicIT.Add("fulmine_testo1", "Ogni fulmine è sempre accompagnato da un tuono, il boato che senti durante i temporali causato dal movimento dell’aria attraversata dalla saetta. Vediamo prima il fulmine e poi sentiamo il tuono perché la luce viaggia ad una velocità superiore a quella del suono. Puoi calcolare quanto è distante da te un temporale contando i secondi che passano tra il fulmine e il tuono.");
		dicIT.Add("fulmine_titolo2", "Cime tempestose");
		dicIT.Add("fulmine_testo2", "Alberi, antenne, ombrelli attirano più facilmente i fulmini. Stai lontano da loro durante i temporali!");
		dicIT.Add("fulmine_titolo3", "That is hot!");
		dicIT.Add("fulmine_testo3", "Un fulmine ha una temperatura di circa 33mila gradi ed è quindi 5 volte più caldo della superficie del sole.");
		dicIT.Add("fulmine_titoloCarta", "Il fulmine");
		dicIT.Add("fulmine_potenza", "5");
		dicIT.Add("fulmine_rarita", "3");
		dicIT.Add("fulmine_bellezza", "4");
		dicIT.Add("fulmine_velocita", "5");

		// Neve
		dicIT.Add("neve_sinossi", "Dalle nuvole non cade solo la pioggia. In alcuni casi, il vapore presente nell'aria invece di goccioline di acqua forma piccoli cristalli di ghiaccio e quando questi cristalli si fondono insieme in grande numero ecco apparire un bel fiocco di neve che cade fino al suolo. La neve forma uno strato bianco sul terreno solo se la temperatura è bassa, altrimenti i fiocchi si sciolgono prima di toccare terra.");
		dicIT.Add("neve_titolo1", "Fiocchi che amano la geometria");
		dicIT.Add("neve_testo1", "Non c'è fiocco di neve che sia uguale a un altro. Se li guardassi al microscopio scopriresti che hanno però in comune una forma esagonale. Per fare un fiocco di neve ci vogliono almeno 200 cristalli di ghiaccio.");
		dicIT.Add("neve_titolo2", "Perché la neve è bianca?");
		dicIT.Add("neve_testo2", "La struttura a cristalli della neve riflette tutti i colori di cui la luce è composta, per questo noi la vediamo bianca e ne siamo abbagliati.");
		dicIT.Add("neve_titoloCarta", "La neve");
		dicIT.Add("neve_potenza", "2");
		dicIT.Add("neve_rarita", "2");
		dicIT.Add("neve_bellezza", "4");
		dicIT.Add("neve_velocita", "1");

		// Nuvola
		dicIT.Add("nuvola_sinossi", "L'acqua della terra e dei mari scaldata dal sole diventa vapore, che salendo verso l'alto si raffredda e forma le nuvole. Le nuvole sono quindi una raccolta di minuscole goccioline di acqua o cristalli di ghiaccio, che possono precipitare sotto forma di pioggia, neve o grandine e tornare ad essere parte di fiumi, mari, acque sotterranee o ghiacciai.");
		dicIT.Add("nuvola_titolo1", "Perché le nuvole hanno tanti nomi diversi?");
		dicIT.Add("nuvola_titolo2", "Una nuvola particolare");
		dicIT.Add("nuvola_testo2", "La nebbia è una nuvola che si forma vicino al suolo, più spesso di notte e al mattino. È molto pericolosa per navi e automobili, perché riduce la visibilità e non fa quindi vedere gli ostacoli.");
		dicIT.Add("nuvola_titoloCarta", "Le nuvole");
		dicIT.Add("nuvola_potenza", "1");
		dicIT.Add("nuvola_rarita", "1");
		dicIT.Add("nuvola_bellezza", "4");
		dicIT.Add("nuvola_velocita", "2");
		// Added after the stat entries, away from its title. Order does not matter for lookup, and
		// only the key name ties it to testo1.
		dicIT.Add("nuvola_testo1", "Cirri, cumulonembi, nembostrati sono solo alcuni dei nomi delle nuvole, che dipendono dalla forma e dall'altezza a cui si trovano. I cumuli sono grandi e soffici come lo zucchero filato. Gli strati sono piatti e allungati. I cumulonembi sono neri, minacciosi, portano i fulmini e il temporale.");

		// Penitentes
		dicIT.Add("penitentes_sinossi", "I penitentes sono gruppi di colonne di neve appuntite, che possono raggiungere anche i 6 metri di altezza. Si chiamano così perché, messe tutte in fila, ricordano le processioni religiose dei penitenti, vestiti con un cappuccio a punta (in spagnolo penitentes).");
		dicIT.Add("penitentes_titolo1", "Un'origine misteriosa");
		dicIT.Add("penitentes_testo1", "La neve penitente si trova soprattutto in Sud America e tende a crearsi ad alta quota, nelle valli poco profonde dove la neve è alta e non batte il sole. Quando la neve si scioglie, i detriti si mescolano con l’acqua di scioglimento e scavano delle fessure, creando le colonne di neve. Nessuno però ha ancora capito bene quali siano le condizioni perché si formino. Gli abitanti delle Ande tuttora credono che i penitentes siano creati dal vento.");
		dicIT.Add("penitentes_titolo2", "Le fatiche dell'esploratore");
		dicIT.Add("penitentes_testo2", "Uno dei primi a descrivere i penitentes è stato Charles Darwin, che racconta le difficoltà affrontate per attraversare una distesa di penitentes in Argentina.");
		dicIT.Add("penitentes_titoloCarta", "I penitentes");
		dicIT.Add("penitentes_potenza", "1");
		dicIT.Add("penitentes_rarita", "5");
		dicIT.Add("penitentes_bellezza", "5");
		dicIT.Add("penitentes_velocita", "1");

		// Pioggia
		dicIT.Add("pioggia_sinossi", "L’acqua della terra e dei mari scaldata dal sole diventa vapore e forma le nuvole. Salendo, il vapore incontra strati di aria più fredda e forma goccioline sempre più grandi e pesanti, che alla fine cadono sulla terra sotto forma di pioggia.");
		dicIT.Add("pioggia_titolo1", "Niente lacrime");
		dicIT.Add("pioggia_testo1", "Non è vero che le gocce di pioggia hanno la forma di una lacrima. Quelle piccole sono quasi sferiche. Le gocce più grandi sono molto appiattite, a forma di panino, quelle più grandi ancora sono a forma di paracadute.");
		dicIT.Add("pioggia_titolo2", "Tutta la pioggia del mondo");
		dicIT.Add("pioggia_testo2", "Se dovesse piovere in una volta tutta l’acqua contenuta nell’aria, cadrebbero su tutto il pianeta circa 2,5 cm di pioggia (uno strato alto quanto una moneta da 2 Euro).");
		dicIT.Add("pioggia_titolo3", "Appiccicosità");
		dicIT.Add("pioggia_testo3", "L’aria molto umida ti fa sentire appiccicoso perché non può più assorbire altra acqua e quindi il tuo sudore rimane sulla pelle.");
		dicIT.Add("pioggia_titoloCarta", "La pioggia");
		dicIT.Add("pioggia_potenza", "3");
		dicIT.Add("pioggia_rarita", "1");
		dicIT.Add("pioggia_bellezza", "1");
		dicIT.Add("pioggia_velocita", "3");

		// Temperatura
		dicIT.Add("termo_sinossi", "Quando parliamo del tempo che fa, la temperatura è uno degli aspetti di cui ci accorgiamo immediatamente. Misura infatti quanto fa caldo o freddo in un determinato luogo. Il sole non riscalda tutta la terra in modo uguale. Ci sono zone, come l'equatore, che vengono colpite più direttamente dai suoi raggi e che quindi sono più calde, mentre altre, come i Poli, che sono molto meno riscaldate.");
		dicIT.Add("termo_titolo1", "Perché in montagna fa più freddo?");
		dicIT.Add("termo_testo1", "Perché mano a mano che si sale la temperatura diminuisce (di circa 6,5 C° ogni 1000 metri).");
		dicIT.Add("termo_titolo2", "Perché al mare fa più caldo?");
		dicIT.Add("termo_testo2", "Perché l'acqua si raffredda più lentamente della terra e quindi rilascia anche durante l'inverno il calore che ha assorbito durante i caldi mesi estivi.");
		dicIT.Add("termo_titolo3", "Un termometro particolare");
		dicIT.Add("termo_testo3", "Il frinire dei grilli può rivelare la temperatura. Basta contare quanti cri-cri emette il grillo in 8 secondi e poi aggiungere 5.");
		dicIT.Add("termo_titoloCarta", "La temperatura");
		dicIT.Add("termo_potenza", "3");
		dicIT.Add("termo_rarita", "1");
		dicIT.Add("termo_bellezza", "1");
		dicIT.Add("termo_velocita", "1");

		// Uragano
		dicIT.Add("uragano_image", "");
		dicIT.Add("uragano_sinossi", "Un uragano è una violenta tempesta che si forma sopra un oceano, grande fino a 1000 chilometri, con venti che superano i 120 km all'ora. Quando raggiunge la terraferma, può sradicare case e alberi e causare allagamenti. I venti ruotano come un vortice intorno a un'area centrale chiamata \"occhio del ciclone\" dove stranamente tutto è calmo. Gli uragani si verificano nel periodo tra la fine dell'estate e l'autunno.");
		dicIT.Add("uragano_titolo1", "Un fenomeno, tanti nomi");
		dicIT.Add("uragano_testo1", "A seconda dell'area geografica in cui avviene, si parla di uragano, ciclone o tifone... ma si tratta della stessa cosa!");
		dicIT.Add("uragano_titolo2", "Nomi gentili");
		dicIT.Add("uragano_testo2", "L'Organizzazione Meteorologica Mondiale decide come chiamare gli uragani, che nonostante siano talvolta distruttivi, hanno nomi \"innocenti\" come Alex, Katrina, Linda... In questo modo è più facile avvisare la popolazione del loro arrivo, soprattutto se ce n'è più di uno in circolazione.");
		dicIT.Add("uragano_titoloCarta", "L'uragano");
		dicIT.Add("uragano_potenza", "5");
		dicIT.Add("uragano_rarita", "3");
		dicIT.Add("uragano_bellezza", "3");
		dicIT.Add("uragano_velocita", "2");

		// Vento
		dicIT.Add("vento_image", "");
		dicIT.Add("vento_sinossi", "L’atmosfera è lo strato di aria che avvolge la terra, alto 100 chilometri. È come un mare di aria, non visibile ai nostri occhi, ma che occupa spazio, si muove e ha un peso (il peso dell’aria sulla terra si chiama pressione). Quando il sole riscalda il nostro pianeta, si scalda anche l’aria vicina alla terra, che diventa più leggera e sale verso l’alto. Al suo posto scende l’aria fredda, che è più densa e pesante. Il movimento di aria che si crea in questo modo si chiama vento.");
		dicIT.Add("vento_titolo1", "Le autostrade del cielo");
		dicIT.Add("vento_testo1", "Il Jet Stream è un veloce fiume d’aria che scorre nell’atmosfera a 12 chilometri di altezza dalla terra. Gli aerei possono sfruttarlo per andare più veloci e arrivare prima a destinazione.");
		dicIT.Add("vento_titolo2", "I nomi dei venti");
		dicIT.Add("vento_testo2", "Ogni paese ha un nome diverso per i venti, a seconda della direzione da cui soffiano. Scopri il nome dei venti del posto in cui vivi! ");
		dicIT.Add("vento_titolo3", "L'energia del vento");
		dicIT.Add("vento_testo3", "Lo sai che il vento può trasformarsi in energia utile? In passato l'uomo utilizzava i mulini, ora le pale eoliche, simili a grandi girandole.");
		dicIT.Add("vento_titoloCarta", "Il vento");
		dicIT.Add("vento_potenza", "5");
		dicIT.Add("vento_rarita", "1");
		dicIT.Add("vento_bellezza", "1");
		dicIT.Add("vento_velocita", "5");

		// Gran Sasso
		dicIT.Add("gransasso_sinossi", "Il Gran Sasso d'Italia è il massiccio montuoso più alto degli Appennini continentali (2912 metri slm). È situato nell'Appennino centrale, interamente in Abruzzo, e al confine fra le province de L'Aquila, Teramo e Pescara. È tutelato dall'istituzione del Parco Nazionale del Gran Sasso e Monti della Laga.");
		dicIT.Add("gransasso_titolo1", "Geomorfologia");
		dicIT.Add("gransasso_testo1", "Originatosi 6 milioni di anni fa nel Miocene, presenta scenari paesaggistici diversi nei due versanti: quello aquilano scosceso e quello teramano più aspro e roccioso. Dal punto di vista geologico è un massiccio di origine sedimentaria costituito da calcari, dolomia e marne.");
		dicIT.Add("gransasso_titolo2", "Flora e Fauna");
		dicIT.Add("gransasso_testo2", "Ospita una grande varietà di specie animali e vegetali. Il più imponente è l'orso marsicano, della famiglia dell’orso bruno. Sono presenti esemplari tipici degli Appennini: il lupo appenninico, la volpe, il cinghiale ed il daino. Fra i rapaci troviamo l'aquila reale, il falco, la poiana comune lo sparviero, mentre fra i rettili va segnalata la vipera dell'Orsini. La flora è formata da faggi, pioppi, carpini, cerri. Troviamo inoltre la stella alpina appenninica, rarissima su queste montagne.");
		dicIT.Add("gransasso_titoloCarta", "Il Gran Sasso");

		// Gran Sasso
		dicEN.Add("gransasso_sinossi", "The Gran Sasso d'Italia is the highest mountain group of the Appennine chain and reaches 2912 meters above sea level. It is situated in Abruzzo between the provinces of L'Aquila, Teramo and Pescara. The whole area is a national park and as such is a protected area.");
		dicEN.Add("gransasso_titolo1", "Geography");
		dicEN.Add("gransasso_testo1", "It was formed during the Miocene era over 6 million years ago, presents very different aspects: on the side towards L'Aquila it is a sloping grassland, while on the side towards Teramo it is rocky and wild. Geologically it is a massif of sedimentary origin constituted by compact limestone and dolomite.");
		dicEN.Add("gransasso_titolo2", "Fauna and Vegetation");
		dicEN.Add("gransasso_testo2", "It is home to a variety of plants and animals. The largest is the Marsican bear, a type of bruin bear. Other animals are the Apennine wolf, the wildcat, the Abruzzo chamois. Among the bird in this area there are golden eagles and peregrine falcons. Among the reptiles Orsini's Viper is typical of the Gran Sasso. The woods here are beech, poplars, hornbeam and turkey oak. It is also home of the extremely rare Appennine Eidelweiss.");
		dicEN.Add("gransasso_titoloCarta", "The Gran Sasso");

		// Arcobaleno
		dicEN.Add("arcobaleno_sinossi", "Rainbows are optical phenomena, they are a trick the sky plays on us when the sunlight, that we see as white, is turned into a semi circular arch of many colors.The colors we see are red, orange, yellow, green, blue, indigo and violet. Sunlight is broken down into these colors by the tiny droplets of water that are still in the air during or right after a storm. We can see rainbows  when the sun is shining and it's raining at the same time usually in the morning or in the evening.");
		dicEN.Add("arcobaleno_titolo1", "A prism made of water");
		dicEN.Add("arcobaleno_testo1", "A drop is like a prism that breaks down white sunlight into the colors of the rainbow.");
		dicEN.Add("arcobaleno_titolo2", "Double rainbows");
		dicEN.Add("arcobaleno_testo2", "We can often see two rainbows together one inside the other. The outer one is not as bright as the inner one and the colors are arranged the other way around so from violet to red.");
		dicEN.Add("arcobaleno_titoloCarta", "Rainbow");
		dicEN.Add("arcobaleno_potenza", "1");
		dicEN.Add("arcobaleno_rarita", "3");
		dicEN.Add("arcobaleno_bellezza", "5");
		dicEN.Add("arcobaleno_velocita", "1");

		// Bufera
		dicEN.Add("bufera_sinossi", "Blizzards are snowstorms that come with very strong winds and snow or sleet.");
		dicEN.Add("bufera_titolo1", "Air cushion");
		dicEN.Add("bufera_testo1", "The heaviest snowfalls happen when a warm, humid mass of air blows over a colder air mass that acts as a sort of \"cushion\"");
		dicEN.Add("bufera_titolo2", "What trouble!");
		dicEN.Add("bufera_testo2", "Blizzards can cause great problems on roads and transportation in general, many towns risk isolation, power cuts and lack of supplies.");
		dicEN.Add("bufera_titolo3", "The perfect storm");
		dicEN.Add("bufera_testo3", "The worst blizzard ever recorded happened in 1972 in Iran. A terrible blizzard hit the area of Ardakan, in the south of the country, and caused 4000 deaths.");
		// titoloCarta gives the English heading. It appears only in the panel text; the sprite
		// path comes from the code and the language, not from this entry.
		dicEN.Add("bufera_titoloCarta", "Blizzard");
		dicEN.Add("bufera_potenza", "5");
		dicEN.Add("bufera_rarita", "3");
		dicEN.Add("bufera_bellezza", "2");
		dicEN.Add("bufera_velocita", "2");

		// Correnti
		dicEN.Add("correnti_sinossi", "Convection currents,  more simply called thermals, are rising masses of air. These masses form when the sun heats the ground and this heat is released into the surrounding air near the ground. This air becomes warm and lighter and rises towards the sky.");
		dicEN.Add("correnti_titolo1", "Helping gliders");
		dicEN.Add("correnti_testo1", "Gliders, which are aircraft without engines, take advantage of thermals to fly. Their long wings are supported by the warm rising air so they can defy gravity and fly higher and higher.");
		dicEN.Add("correnti_titolo2", "...and migrating birds.");
		dicEN.Add("correnti_testo2", "many migrating birds, who in their travels must fly thousands of kilometers, can save precious energy using thermals.");
		dicEN.Add("correnti_titoloCarta", "Thermals");
		dicEN.Add("correnti_rarita", "1");
		dicEN.Add("correnti_bellezza", "1");
		dicEN.Add("correnti_velocita", "3");
		dicEN.Add("correnti_potenza", "3");

		// Folgorite
		dicEN.Add("folgorite_sinossi", "When lightning strikes the ground, the heat from its electricity melts the sand and the result is a thin tube of melted minerals such as  quartz called a fulgurite. It is a natural sculpture and very fragile too!");
		dicEN.Add("folgorite_titolo1", "Fossil lightning");
		dicEN.Add("folgorite_testo1", "This is another name for fulgurites. They look like lightning bolts turned to stone by a wizard.");
		dicEN.Add("folgorite_titolo2", "Shape");
		dicEN.Add("folgorite_testo2", "Fulgurites look a lot like tree roots, they are irregular and can range from few inches to almost 16 feet long.");
		dicEN.Add("folgorite_titolo3", "Museum sculptures");
		dicEN.Add("folgorite_testo3", "The biggest fulgurite on display is at the Science Museum at the University of Yale and it is 16 feet long. They are hard to preserve whole because they are so fragile.");
		dicEN.Add("folgorite_titoloCarta", "Fulgurite");
		dicEN.Add("folgorite_potenza", "1");
		dicEN.Add("folgorite_rarita", "5");
		dicEN.Add("folgorite_bellezza", "5");
		dicEN.Add("folgorite_velocita", "1");

		// Fulmine
		dicEN.Add("fulmine_sinossi", "Lightning is an electrical discharge created by imbalances between heavy dark storm clouds called  cumulonimbus and the ground or within the clouds themselves");
		dicEN.Add("fulmine_titolo1", "Lightning's brother");
		dicEN.Add("fulmine_testo1", "Whenever lightning strikes there is also thunder. The booming sound you hear during storms is caused by the movement of the air crossed by the lightning bolt. Light travels faster than sound so we always see lightning before hearing thunder.  Since sound travels 1 kilometer in roughly 3 seconds  you can calculate how far a storm is from you by counting the seconds between a flash of lightning and the sound of thunder");
		dicEN.Add("fulmine_titolo2", " Wuthering heights");
		dicEN.Add("fulmine_testo2", "Lightning is attracted by trees, antennas, umbrellas and other tall structures. Stay away from these during a storm, stay safe!");
		dicEN.Add("fulmine_titolo3", "Ouch! That's hot!");
		dicEN.Add("fulmine_testo3", "A lightning bolt's temperature is about 60 thousand degrees Fahrenheit which is five times hotter than the surface of the sun.");
		dicEN.Add("fulmine_titoloCarta", "Lightning");
		dicEN.Add("fulmine_potenza", "5");
		dicEN.Add("fulmine_rarita", "3");
		dicEN.Add("fulmine_bellezza", "4");
		dicEN.Add("fulmine_velocita", "5");

		// Neve
		dicEN.Add("neve_sinossi", "Clouds don't only let rain fall, in some cases the water vapor in the air instead of forming droplets of water, freezes into tiny crystals when the weather is cold and when these stick together they form snowflakes that fall slowly to the ground. Snow builds up on the ground forming a soft white blanket only when the temperature is very cold, if not snowflakes melt before even reaching the ground.");
		dicEN.Add("neve_titolo1", "Snowflakes love geometry");
		dicEN.Add("neve_testo1", "There are no two snowflakes that are alike. If you observe them with a microscope you can see though that they all have a basic hexagonal shape. It takes at least 200 snow crystals to form one snowflake.");
		dicEN.Add("neve_titolo2", "Why is snow white?");
		dicEN.Add("neve_testo2", "Snow's crystal structure reflects all the colors white light is made of so we see snow as blinding white.");
		dicEN.Add("neve_titoloCarta", "Snow");
		dicEN.Add("neve_potenza", "2");
		dicEN.Add("neve_rarita", "2");
		dicEN.Add("neve_bellezza", "4");
		dicEN.Add("neve_velocita", "1");

		// Nuvola
		dicEN.Add("nuvola_sinossi", "The water vapor that is created when the sun shines on bodies of water rises into the atmosphere and, when it cools, forms clouds. So clouds are made of tiny drops of water or ice crystals, which can then fall back onto the Earth as rain, snow or hail and go back to being a part of rivers, lakes, glaciers, underground reservoirs and oceans.");
		dicEN.Add("nuvola_titolo1", "Why do clouds have so many names?");
		dicEN.Add("nuvola_testo1", "Cirrus, cumulonimbus, nimbostratus are only three of the names that have been given to the various types of clouds. These are divided into types by their form and altitude. Cumulus clouds are big and white and look like cotton candy. Stratus clouds are flat and hide the blue sky from our sight while cumulonimbus are giant dark clouds that bring storms and lightning.");
		dicEN.Add("nuvola_titolo2", "A strange cloud");
		dicEN.Add("nuvola_testo2", "Fog is a cloud that lies close to the  ground, often forming in the evening or early morning. Fog is very dangerous for cars and ships because it limits visibility greatly so obstacles aren't seen until one is very close.");
		dicEN.Add("nuvola_titoloCarta", "Cloud");
		dicEN.Add("nuvola_potenza", "1");
		dicEN.Add("nuvola_rarita", "1");
		dicEN.Add("nuvola_bellezza", "4");
		dicEN.Add("nuvola_velocita", "2");

		// Penitentes
		dicEN.Add("penitentes_sinossi", "Penitentes are high-altitude snow formations that are hardened, elongated, closely spaced, sometimes up to 19 feet high and pointing towards the general direction of the sun. They have this name (in Spanish) because the groups of these formations look like people in a procession bowing their heads while wearing a white cloak with a pointed hood.");
		dicEN.Add("penitentes_titolo1", "A mysterious origin");
		dicEN.Add("penitentes_testo1", "The penitentes snow formations are found principally in South America at high altitudes where there are shallow valleys where the sun never shines and the snow is not deep. When the snow melts, dirt is mixed with the melt water and this creates deep grooves thus forming columns of snow. Little is known about how exactly they are formed.but the local populations of the Andes believe that the Penitentes are formed by the wind.");
		dicEN.Add("penitentes_titolo2", "A hard-working explorer");
		dicEN.Add("penitentes_testo2", "One of the first European explorers to describe the penitentes was Charles Darwin, who wrote about the difficulties he encountered when crossing a penitentes formation in Argentina.");
		dicEN.Add("penitentes_titoloCarta", "Penitentes");
		dicEN.Add("penitentes_potenza", "1");
		dicEN.Add("penitentes_rarita", "5");
		dicEN.Add("penitentes_bellezza", "5");
		dicEN.Add("penitentes_velocita", "1");

		// Pioggia
		dicEN.Add("pioggia_sinossi", "Water on Earth's surface is heated by the Sun and becomes water vapor which rises into the atmosphere and at the same time cools off  becoming clouds. The higher it rises the colder it gets and the tiny droplets clash together becoming bigger and heavier and eventually fall to the ground as rain.");
		dicEN.Add("pioggia_titolo1", "Not tears");
		dicEN.Add("pioggia_testo1", "It's not true that raindrops have the same shape as tears. The smallest raindrops are spherical. The larger ones are quite flat like a hamburger bun, the biggest ones look like parachutes.");
		dicEN.Add("pioggia_titolo2", "All the rain in the world");
		dicEN.Add("pioggia_testo2", "If all the water in the atmosphere fell as rain at the same time all over the planet there would be a depth of 1 inch of water, the same as the diameter of a 50 cent dollar coin.");
		dicEN.Add("pioggia_titolo3", "Mugginess");
		dicEN.Add("pioggia_testo3", "When the concentration of water vapor in the air is high and the temperature is warm the atmosphere cannot absorb any more water vapor so our body's sweat does not evaporate making us feel sticky.");
		dicEN.Add("pioggia_titoloCarta", "Rain");
		dicEN.Add("pioggia_potenza", "3");
		dicEN.Add("pioggia_rarita", "1");
		dicEN.Add("pioggia_bellezza", "1");
		dicEN.Add("pioggia_velocita", "3");

		// Temperatura
		dicEN.Add("termo_sinossi", "When we talk about the weather the temperature is one of the first things we feel. Temperature is a measurement of how cold or hot it is in a certain place. The Sun does not heat our planet in the same way all over. There are areas that the sun's rays reach more directly like the Equator, here the temperature is higher, and others like the North and South Poles where the rays are more slanted so the temperatures here are colder.");
		dicEN.Add("termo_titolo1", "Why is it cold on top of a mountain?");
		dicEN.Add("termo_testo1", "Because as the altitude increases the temperature decreases (about 6.5°C lower every 1000 m)");
		dicEN.Add("termo_titolo2", "Why is it warmer at the seaside?");
		dicEN.Add("termo_testo2", "Because water releases heat more slowly that the ground does, so in winter the bodies of water release heat that was absorbed during the warmer months.");
		dicEN.Add("termo_titolo3", "A singular thermometer");
		dicEN.Add("termo_testo3", "A crickets' chirps can tell us what the temperature is. All you need to do is to count how many chirps a cricket makes in 8 seconds and add 5 to this number.");
		dicEN.Add("termo_titoloCarta", "Temperature");
		dicEN.Add("termo_potenza", "3");
		dicEN.Add("termo_rarita", "1");
		dicEN.Add("termo_bellezza", "1");
		dicEN.Add("termo_velocita", "1");

		// Uragano
		dicEN.Add("uragano_sinossi", "A hurricane is a huge storm that forms over open ocean. It can be up to 60 miles across and have strong winds spiraling inward and upward at speeds of 74 mph. When they come onto land, the heavy rain, strong winds and large waves can damage buildings, trees and cars and cause floods. Hurricanes rotate in a vortex around an “eye” which strangely is the calmest part. Hurricanes usually form between the end of summer and autumn.");
		dicEN.Add("uragano_titolo1", "One phenomenon, many names");
		dicEN.Add("uragano_testo1", "Depending on the geographical area hurricanes have different names like typhoon or cyclone but they are all the same thing.");
		dicEN.Add("uragano_titolo2", "Cute names");
		dicEN.Add("uragano_testo2", "The World Meteorological Organization uses different sets of names depending on the part of the world the storm is in. In the U.S. only women’s names were used until 1979, when it was decided that they should alternate a list that included men’s names too. It seams that using names makes it easier to warn populations of thier arrival especially if there are more than one around. The list of names is in alphabetical order too.");
		dicEN.Add("uragano_titoloCarta", "Hurricane");
		dicEN.Add("uragano_potenza", "5");
		dicEN.Add("uragano_rarita", "3");
		dicEN.Add("uragano_bellezza", "3");
		dicEN.Add("uragano_velocita", "2");

		// Vento
		dicEN.Add("vento_sinossi", "The atmosphere is a 62 miles thick layer of air that surrounds the Earth. The weight of the atmosphere on the ground is called air pressure. As the sun warms the Earth’s surface, the atmosphere warms too. Warm air, which weighs less than cold air, rises. Then cool air moves in and replaces the rising warm air. This movement of air is what makes the wind blow.");
		dicEN.Add("vento_titolo1", "Highways in the sky");
		dicEN.Add("vento_testo1", "The Jet Stream is a fast flowing, river of air found in the atmosphere at around 7 miles  above the surface of the Earth. Airplanes can take advantage of this air current to travel faster and reach their destination quicker.");
		dicEN.Add("vento_titolo2", "Names of winds");
		dicEN.Add("vento_testo2", " Every country in the world has different names for the wind depending on the direction it originates from. Learn the names of the winds in your country!");
		dicEN.Add("vento_titolo3", "Energy from the wind");
		dicEN.Add("vento_testo3", "Did you know that wind can be used to produce energy? Once stout windmills were used to harness the wind's power, nowadays more modern and efficient windmills with giant airfoil blades transform movement into electricity.");
		dicEN.Add("vento_titoloCarta", "Wind");
		dicEN.Add("vento_potenza", "5");
		dicEN.Add("vento_rarita", "1");
		dicEN.Add("vento_bellezza", "1");
		dicEN.Add("vento_velocita", "5");

		//definisco con quale TAG salvare il dizionario delle frasi, a seconda della lingua
		dictionary.Add("IT", dicIT);
		dictionary.Add("EN", dicEN);
	}

	/// <summary>
	/// Takes down the card shown last. It clears the shared flag first, so that the default branch
	/// and any outside readers see that no card is showing, then turns the animator's "active" off
	/// and starts HidePanel. Each call starts another HidePanel, and every one that is not stopped
	/// runs the same hiding steps.
	/// </summary>
	public void DismissCard()
	{
		// This flag is also read by the default branch of PresentCardsWithImage. There, a false
		// flag together with an active panel means the panel is closing and must be hidden again.
		CentraleLevelManager.LevelManager.isShowingCard = false;
		animator.SetBool("active", false);

		StartCoroutine(HidePanel());
	}

	/// <summary>
	/// Waits one second before switching anything off, so the panel stays visible while the
	/// animator goes from "active" true to false. WaitForSeconds counts scaled time, so with
	/// Time.timeScale at 0 the wait does not end. PresentCardsWithImage stops this coroutine
	/// through StopAllCoroutines.
	/// </summary>
	IEnumerator HidePanel()
	{
		yield return new WaitForSeconds(1);
		// The scrollbar is reset at hide time as well as at show time, so the panel is never left
		// scrolled between cards.
		scroll.value = 1;
		buttonExit.SetActive(false);
		panel.SetActive(false);
	}

	/// <summary>
	/// Shows one card. It enables the exit button, calls TempusHandler.Tempus, refills the four
	/// stat labels in the current language, stops any pending HidePanel and resets the scrollbar.
	/// Then, for a known name, it loads the sprite, fills the texts, sets the flag and turns on the
	/// panel and animator. PlayerPrefs "Lingua" is read again on each lookup, so a language change
	/// between two calls shows the next card in the new language without rebuilding the table.
	/// </summary>
	public void PresentCardsWithImage(string card)
	{
		// This runs before the card name is checked, so the button is switched on even when the
		// name turns out to be unknown.
		buttonExit.SetActive(true);
		// Every coroutine on TempusHandler.Tempus is stopped, and then its sendAway is called.
		// This happens on every call, unknown names included, before any card text changes.
		TempusHandler.Tempus.StopAllCoroutines();
		TempusHandler.Tempus.sendAway();
		// The labels are filled before the switch for every card. The gransasso case then
		// overwrites them with empty strings, and the next call restores them.
		Potenza.text = dictionary[PlayerPrefs.GetString("Lingua")]["potenza"];
		Bellezza.text = dictionary[PlayerPrefs.GetString("Lingua")]["bellezza"];
		Rarita.text = dictionary[PlayerPrefs.GetString("Lingua")]["rarita"];
		Velocita.text = dictionary[PlayerPrefs.GetString("Lingua")]["velocita"];

		// Stops a HidePanel that may still be waiting from an earlier DismissCard. Without this,
		// reopening a card within one second would see its panel switched off under it. The
		// scrollbar is reset here, as the stopped HidePanel would have done.
		StopAllCoroutines();
		scroll.value = 1;
		// The accepted names are gransasso, arcobaleno, bufera, correnti, folgorite, fulmine,
		// neve, nuvola, penitentes, pioggia, termo, uragano and vento. Each known case sets the
		// flag, loads "Cards/<lang>/card_<group>_<name>_<lang>", fills the texts, sets the
		// third-pair visibility, activates the panel and finally sets the animator's "active" to
		// true.
		switch (card)
		{
			// This is the only card without a stats block. Its sprite path also has no group part:
			// with "IT" it loads "Cards/IT/card_gransasso_IT".
			case "gransasso":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				// Resources.Load returns null when no Sprite exists at that path. The throw that
				// follows happens after isShowingCard has been set to true and before the panel is
				// activated, so none of the card texts below are written.
				Sprite newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_gransasso_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["gransasso_titoloCarta"];
				// All eight stat fields are emptied, labels and values alike, so no numbers from
				// an earlier card remain on this one.
				Potenza.text = string.Empty;
				Bellezza.text = string.Empty;
				Rarita.text = string.Empty;
				Velocita.text = string.Empty;
				PotenzaVal.text = string.Empty;
				RaritaVal.text = string.Empty;
				BellezzaVal.text = string.Empty;
				VelocitaVal.text = string.Empty;
				// This card has no third section, so both objects are hidden. They may still be
				// active from a three-section card shown earlier.
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				// The panel is activated only after its contents are filled, and the animator is
				// set last, so the card appears with its text already in place.
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// The sprite group differs from the key prefix: with "EN" this loads
			// "Cards/EN/card_nuvola_arcobaleno_EN", while the texts come from the "arcobaleno_"
			// keys.
			case "arcobaleno":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_nuvola_arcobaleno_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["arcobaleno_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// The third-pair objects are switched on before anything else in this case. If the
			// sprite load below throws, they stay on with the text from the previous card.
			case "bufera":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				// With "IT" this loads "Cards/IT/card_vento_bufera_IT"; the group part "vento" is
				// part of the sprite path only and is not used for any text key.
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_vento_bufera_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_velocita"];
				// The third title and text are filled last. The keys "bufera_titolo3" and
				// "bufera_testo3" exist in both languages.
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["bufera_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// The sprite comes from the "termo" group: "Cards/<lang>/card_termo_correnti_<lang>".
			// The texts come from the "correnti_" keys, and the third pair is hidden.
			case "correnti":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_termo_correnti_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["correnti_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Three-section card whose sprite is in the "fulmine" group:
			// "Cards/<lang>/card_fulmine_folgorite_<lang>".
			case "folgorite":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_fulmine_folgorite_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_velocita"];
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["folgorite_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// The group and the name are the same here, so with "EN" the path is
			// "Cards/EN/card_fulmine_fulmine_EN". The card has three sections.
			case "fulmine":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_fulmine_fulmine_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_velocita"];
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["fulmine_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Two-section card. Its sprite is "Cards/<lang>/card_neve_neve_<lang>", with group and
			// name equal.
			case "neve":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_neve_neve_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["neve_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Two-section card. Its sprite is "Cards/<lang>/card_nuvola_nuvola_<lang>". The
			// "nuvola_testo1" key it reads is added apart from the other nuvola entries in Awake.
			case "nuvola":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_nuvola_nuvola_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["nuvola_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Two-section card whose sprite is in the "neve" group:
			// "Cards/<lang>/card_neve_penitentes_<lang>".
			case "penitentes":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_neve_penitentes_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["penitentes_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Three-section card. Its sprite group is "pluvia", which appears only in the path and
			// differs from the "pioggia" key prefix.
			case "pioggia":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				// Writes the exact sprite path to the Unity console before the load, so the name
				// searched for can be seen if the throw below fires.
				Debug.Log("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_pluvia_pioggia_" + PlayerPrefs.GetString("Lingua"));
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_pluvia_pioggia_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_velocita"];
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["pioggia_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// The key prefix is "termo" but the sprite name part is "temperatura": with "IT" the
			// path is "Cards/IT/card_termo_temperatura_IT".
			case "termo":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_termo_temperatura_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_velocita"];
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["termo_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Two-section card whose sprite is in the "pluvia" group:
			// "Cards/<lang>/card_pluvia_uragano_<lang>". The "uragano_image" entry in the Italian
			// table is not read here.
			case "uragano":
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_pluvia_uragano_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["uragano_velocita"];
				titolo3.gameObject.SetActive(false);
				testo3.gameObject.SetActive(false);
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Three-section card with group and name equal:
			// "Cards/<lang>/card_vento_vento_<lang>". It is the last known case before the default
			// branch.
			case "vento":
				titolo3.gameObject.SetActive(true);
				testo3.gameObject.SetActive(true);
				CentraleLevelManager.LevelManager.isShowingCard = true;
				newSprite = Resources.Load<Sprite>("Cards/" + PlayerPrefs.GetString("Lingua") + "/card_vento_vento_" + PlayerPrefs.GetString("Lingua"));
				if (newSprite == null) throw new Exception("Couldn't find Sprite with name");
				cardImage.sprite = newSprite;
				sinossi.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_sinossi"];
				titolo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_titolo1"];
				testo1.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_testo1"];
				titolo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_titolo2"];
				testo2.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_testo2"];
				titoloCarta.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_titoloCarta"];
				PotenzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_potenza"];
				RaritaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_rarita"];
				BellezzaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_bellezza"];
				VelocitaVal.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_velocita"];
				titolo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_titolo3"];
				testo3.text = dictionary[PlayerPrefs.GetString("Lingua")]["vento_testo3"];
				panel.SetActive(true);
				animator.SetBool("active", true);
				break;
			// Unknown card names leave the panel and isShowingCard unchanged, but a panel that was
			// closing when its HidePanel was stopped above is hidden again.
			default:
				// Example: DismissCard runs, and within a second this method is called with "xyz".
				// StopAllCoroutines cancels the pending HidePanel, the flag is false and the panel
				// is still active, so a new HidePanel starts and the panel hides one second after
				// this call. If a card is being shown, the flag is true and the panel stays as it
				// is.
				if (panel.activeSelf && !CentraleLevelManager.LevelManager.isShowingCard) StartCoroutine(HidePanel());
				break;
		}
	}

	/// <summary>
	/// Asks AudioManager.Main to play the clip named "Sounds/Carta_centrale_IN", passing false,
	/// false and null for its other parameters. No method in this class calls it.
	/// </summary>
	public void PlayInSound() {
		AudioManager.Main.PlayNewSound("Sounds/Carta_centrale_IN", false, false, null);
	}

	/// <summary>
	/// Same call with the clip named "Sounds/Carta_centrale_Out". The two clip names differ in
	/// letter case ("IN" and "Out"), and each must match its asset exactly as written.
	/// </summary>
	public void PlayOutSound() {
		AudioManager.Main.PlayNewSound("Sounds/Carta_centrale_Out", false, false, null);
	}
}
