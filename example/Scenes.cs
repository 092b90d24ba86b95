// The host's part: builds scenes 0 (menu) and 1 (game) as the engine loaded them, with the objects,
// components, names, tags and field values the scripts reach, and blank placeholder art.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds scene 0 (menu) or scene 1 (game) whenever EngineLoop asks for a scene. Each script's
/// fields are wired to freshly made objects, and each control's event to a script handler. Small
/// helpers make a RectTransform object, a widget with image, label and button plus numbered child
/// widgets, table rows and match boxes. Local functions inside Game do the same for groups, leagues
/// and slot editors. Scripts find many parts by child index, so the order in which children are
/// created is part of the contract. The placeholder sprite is made once and shared by every Image
/// that Ui creates.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Read from the running program's base directory, not the working directory; Nations expects a
    /// header line, then one nation per line.
    /// </summary>
    public static string NationsFile = Path.Combine(AppContext.BaseDirectory, "nations.csv");
    /// <summary>
    /// Shared placeholder sprite, created on the first Build and kept for later scenes.
    /// </summary>
    static Sprite blank;

    public static void Build(int index)
    {
        // Must come before Menu or Game, because every Ui call that adds an Image reads blank; ??=
        // makes later builds reuse the first sprite.
        blank ??= Blank();
        // Any index other than 0 builds the game scene, so scene 1 and any higher number give the
        // same objects.
        if (index == 0) Menu();
        else Game();
    }

    /// <summary>
    /// A fresh 2×2 RGBA texture without mipmaps, pivot at the centre, 100 pixels per unit; each
    /// call makes a new sprite, unlike the shared blank.
    /// </summary>
    static Sprite Blank() => Sprite.Create(new Texture2D(2, 2, TextureFormat.RGBA32, false), new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f), 100);

    static GameObject Ui(string name, Transform parent, params Type[] types)
    {
        // RectTransform goes first, then the requested types in order; a null parent leaves the
        // object at the scene root, as for the two canvases.
        var go = new GameObject(name, new[] { typeof(RectTransform) }.Concat(types).ToArray());
        if (parent != null) go.transform.SetParent(parent);
        // Only objects that were asked to carry an Image get the placeholder sprite.
        if (go.GetComponent<Image>() is Image image) image.sprite = blank;
        return go;
    }

    /// <summary>A panel, button or label: the scripts reach all three through child indexes.</summary>
    static GameObject Widget(string name, Transform parent, int children = 0)
    {
        // Every widget carries all three components, so later code can read a label, set a sprite
        // or add a click on any widget without adding components first.
        GameObject go = Ui(name, parent, typeof(Image), typeof(TextMeshProUGUI), typeof(Button));
        // Children take the parent's name plus their index and have none of their own;
        // Widget("Menu", canvas, 2) gives "Menu 0" and "Menu 1" at indexes 0 and 1, so anything
        // attached later starts at index 2.
        for (int i = 0; i < children; i++) Widget(name + " " + i, go.transform);
        return go;
    }

    /// <summary>
    /// Returns the component already present, such as a widget's Button, instead of adding a second
    /// one.
    /// </summary>
    static T Add<T>(GameObject go) where T : Component => go.GetComponent<T>() ?? go.AddComponent<T>();
    static T Add<T>(Transform t) where T : Component => Add<T>(t.gameObject);
    /// <summary>
    /// Needs a TextMeshProUGUI on t; without one, label is null and the assignment throws.
    /// </summary>
    static TextMeshProUGUI Text(Transform t, string text) { var label = t.GetComponent<TextMeshProUGUI>(); label.text = text; return label; }

    static TextScript Caption(GameObject go, string en, string fr, string br, string es, string de, string it)
    {
        var t = Add<TextScript>(go);
        // The six strings go in the order en, fr, br, es, de, it, the same order the caption
        // tables and the nations file use.
        t.en = en; t.fr = fr; t.br = br; t.es = es; t.de = de; t.it = it;
        return t;
    }

    /// <summary>
    /// The lambda adapts the Action to the listener; Add&lt;Button&gt; reuses the button every
    /// widget already has.
    /// </summary>
    static void Click(GameObject go, Action action) => Add<Button>(go).onClick.AddListener(() => action());

    // ---------------------------------------------------------------- scene 0

    static void Menu()
    {
        // Objects kept across loads survive a return to scene 0, so the tag check stops a second
        // AdManager and IAP object from being made.
        if (GameObject.FindWithTag("AdMan") == null)
        {
            var ads = new GameObject("AdManager", typeof(AdManager)) { tag = "AdMan" };
            // DontDestroyOnLoad keeps both objects alive when another scene loads.
            UnityEngine.Object.DontDestroyOnLoad(ads);
            UnityEngine.Object.DontDestroyOnLoad(new GameObject("IAP"));
        }

        GameObject canvas = Ui("Canvas", null);
        // The menu's two plain children take indexes 0 and 1; PrivacyPolicy, DonationStar, Play
        // and Survey follow at 2 to 5.
        GameObject menu = Widget("Menu", canvas.transform, 2);
        var start = Add<StartScript>(menu);
        var links = Add<LinkAndSettingsScript>(menu);
        start.texts = new List<TextScript>();

        // Of its children 0 to 5, 3 and 4 become the toggles, 1 is the link, 2 exits and 5
        // confirms; child 0 gets no handler.
        GameObject privacy = Widget("PrivacyPolicy", menu.transform, 6);
        privacy.SetActive(false);
        var policy = Add<PrivacyPolicyScript>(privacy);
        policy.UnoToggle = privacy.transform.GetChild(3).gameObject;
        policy.DosToggle = privacy.transform.GetChild(4).gameObject;
        // Add<Toggle> puts a Toggle beside the widget's Button; each toggle reports its bool to
        // its own handler.
        Add<Toggle>(policy.UnoToggle).onValueChanged.AddListener(policy.ToggleUpdateUno);
        Add<Toggle>(policy.DosToggle).onValueChanged.AddListener(policy.ToggleUpdateDos);
        Click(privacy.transform.GetChild(1).gameObject, policy.linkClick);
        Click(privacy.transform.GetChild(2).gameObject, policy.exitClick);
        Click(privacy.transform.GetChild(5).gameObject, policy.ConfirmClick);

        links.donationStar = Widget("DonationStar", menu.transform);
        GameObject play = Widget("Play", menu.transform, 1);
        Click(play, start.Starting);
        GameObject survey = Widget("Survey", menu.transform, 1);
        Click(survey, Add<SurveyScript>(survey).ButtonClick);

        // One row per button, with the columns in Caption order.
        string[][] captions =
        {
            new[] { "Play", "Jouer", "Jogar", "Jugar", "Spielen", "Gioca" },
            new[] { "Survey", "Sondage", "Pesquisa", "Encuesta", "Umfrage", "Sondaggio" },
        };
        GameObject[] labelled = { play, survey };
        for (int i = 0; i < labelled.Length; i++)
        {
            // Child 0 of Play and Survey is the label; the "startText" tag and the start.texts
            // entry both point at it.
            GameObject label = labelled[i].transform.GetChild(0).gameObject;
            label.tag = "startText";
            string[] c = captions[i];
            start.texts.Add(Caption(label, c[0], c[1], c[2], c[3], c[4], c[5]));
        }

        // Language is not a widget: it carries only an Image, and its table of language buttons
        // starts hidden.
        GameObject language = Ui("Language", canvas.transform, typeof(Image));
        var lang = Add<PPLang>(language);
        lang.LanguageTable = Widget("LanguageTable", language.transform);
        lang.LanguageTable.SetActive(false);
        // Each language gets its own new sprite rather than the shared blank.
        lang.en = Blank(); lang.fr = Blank(); lang.br = Blank(); lang.es = Blank(); lang.de = Blank(); lang.it = Blank();
        // foreach gives each iteration its own code variable, so each button's lambda passes its
        // own language code rather than the last one.
        foreach (string code in new[] { "en", "fr", "br", "es", "de", "it" })
            Click(Widget(code, lang.LanguageTable.transform), () => lang.LangChange(code));
        Click(Widget("LanguageButton", canvas.transform), lang.onClick);

        GameObject demo = Widget("GalleryDemo", canvas.transform, 2);
        var gallery = Add<DemoScript>(demo);
        // frame is the Image on child 0, the same object whose click opens the gallery; child 1
        // closes the demo.
        gallery.frame = demo.transform.GetChild(0).GetComponent<Image>();
        Click(demo.transform.GetChild(0).gameObject, gallery.OpenGalleryButton);
        Click(demo.transform.GetChild(1).gameObject, gallery.Exit);
    }

    // ---------------------------------------------------------------- scene 1

    /// <summary>Built-in nations: prefabs, kept out of the scene under an inactive holder.</summary>
    static List<GameObject> Nations(Transform holder)
    {
        var nations = new List<GameObject>();
        // Skip(1) drops the header line; fields are separated by ';'.
        foreach (string line in File.ReadAllLines(NationsFile).Skip(1))
        {
            string[] f = line.Split(';');
            // Lines with fewer than nine fields are skipped, including a blank line, which splits
            // into one field; int.Parse throws on a non-integer in the first three fields.
            if (f.Length < 9) continue;
            // The English name in field 3 also names the object.
            GameObject nation = NationObject(f[3], holder);
            var n = nation.GetComponent<NationScript>();
            // Fields 0 to 2 are ID, NationLevel and ContinentID; fields 3 to 8 are the six names
            // in Caption order.
            n.ID = int.Parse(f[0]); n.NationLevel = int.Parse(f[1]); n.ContinentID = int.Parse(f[2]);
            n.en = f[3]; n.fr = f[4]; n.br = f[5]; n.es = f[6]; n.de = f[7]; n.it = f[8];
            nations.Add(nation);
        }
        return nations;
    }

    static GameObject NationObject(string name, Transform parent)
    {
        // Every nation made here has its Name label as child 0 and its Flag image as child 1,
        // including the template and back objects.
        GameObject nation = Ui(name, parent, typeof(NationScript));
        Ui("Name", nation.transform, typeof(TextMeshProUGUI));
        Ui("Flag", nation.transform, typeof(Image));
        return nation;
    }

    /// <summary>A table row: name with a flag, then P W D L GF GA GD Pts.</summary>
    static GameObject Row(string name, Transform parent)
    {
        GameObject row = Ui(name, parent);
        // Child 0 is the name label with a Flag widget inside it; children 1 to 8 are the eight
        // columns, each starting at "0".
        Widget("Flag", Ui(name + " name", row.transform, typeof(TextMeshProUGUI)).transform);
        for (int i = 1; i <= 8; i++) Text(Ui(name + " " + i, row.transform, typeof(TextMeshProUGUI)).transform, "0");
        return row;
    }

    /// <summary>A match box: two team slots, score, minute and penalties, with its MatchData.</summary>
    static GameObject Box(string name, Transform parent, Action<MatchData> wire)
    {
        // The box is itself a widget, so its own label and button sit beside its five children: A
        // 0, B 1, score 2, minute 3, penalties 4.
        GameObject box = Widget(name, parent);
        Ui(name + " A", box.transform);
        Ui(name + " B", box.transform);
        Text(Widget(name + " score", box.transform).transform, "-");
        Text(Widget(name + " minute", box.transform).transform, "'");
        Text(Widget(name + " penalties", box.transform).transform, "");
        // wire receives the new MatchData, so one Box call both builds a box and links it into
        // whichever screen it belongs to.
        wire(Add<MatchData>(box));
        return box;
    }

    static void Game()
    {
        // The Game root has no parent and holds the Animator; the canvas and everything else go
        // beneath it, apart from the prefab holder.
        GameObject root = Ui("Game", null, typeof(Animator));
        GameObject prefabs = new GameObject("Prefabs");
        // Inactive holder: nations under it stay out of play and serve as sources for copies, such
        // as the Instantiate calls below.
        prefabs.SetActive(false);
        List<GameObject> builtIn = Nations(prefabs.transform);
        // template and back are nations with only the Name and Flag children and no CSV data, kept
        // in the same holder.
        GameObject template = NationObject("NationTemplate", prefabs.transform);
        GameObject back = NationObject("NationBack", prefabs.transform);

        GameObject canvas = Ui("canvas", root.transform);
        canvas.tag = "canvas";
        var ns = Add<NationSelecetion>(canvas);
        Add<NavigationScript>(canvas);
        Widget("Menu", canvas.transform);
        GameObject simObject = Ui("Simulation", canvas.transform, typeof(Image));
        var sim = Add<Simulation>(simObject);

        // Loading page: dots, the bar (loading + Slider), the phase label.
        GameObject loadingPage = Widget("LoadingPage", canvas.transform);
        Text(Widget("Dots", loadingPage.transform).transform, "Loading");
        Add<loading>(Ui("Bar", loadingPage.transform, typeof(Slider)));
        Widget("Phase", loadingPage.transform);

        // Each script gets its own list object, so adding or removing a nation in one list leaves
        // the others unchanged, though all hold the same GameObjects.
        ns.Nations = new List<GameObject>(builtIn);
        ns.BackUp = new List<GameObject>();
        ns.Europa = new List<GameObject>(); ns.Asia = new List<GameObject>(); ns.Africa = new List<GameObject>();
        ns.NorthAmerica = new List<GameObject>(); ns.SouthAmerica = new List<GameObject>(); ns.Oceania = new List<GameObject>();
        ns.RestNations = new List<GameObject>();
        ns.instateatedTeams = new List<GameObject>(); ns.instateatedCreatedTeams = new List<GameObject>();
        ns.LoadingPage = loadingPage;
        ns.InvokeTime = ns.InvokeTimeBack = 0.01f;
        GameObject teamsText = Widget("TeamsText", canvas.transform);
        ns.teamsText = teamsText.GetComponent<TextMeshProUGUI>();
        Caption(teamsText, "Teams: All", "Equipes: Toutes", "Equipes: Todas", "Equipos: Todos", "Mannschaften: Alle", "Squadre: Tutte");
        Click(Widget("FolderButton", canvas.transform), ns.NationFolder);

        // Tournament settings.
        sim.canvas = canvas;
        sim.NationTemplate = template;
        sim.GoldenTeamInt = 200;
        sim.InvokeTime = 0.01f;
        sim.InvokeTimeDices = 0.01f;
        sim.MatchSpeed = 0.01f;
        sim.ScoreChance = 50; sim.redCardChance = 300; sim.yellowCardChance = 60; sim.injuryChance = 200; sim.ownGoalChance = 30;
        sim.GroupStages = 2; sim.ElimniationStage = 1; sim.LeagueTeams = 4; sim.NumberTeams = 32; sim.MatchesPerTeam = 1;
        sim.EuropeSpots = 5; sim.AsiaSpots = 4; sim.AfricaSpots = 4; sim.NorthAmericaSpots = 3; sim.SouthAmericaSpots = 5; sim.OceaniaSpots = 1;
        sim.pen = new List<int> { 0, 0 };
        sim.startTime = 0.01f;
        sim.venueSamples = new[] { "Wembley, England", "Maracana, Brazil", "Azteca, Mexico", "Camp Nou, Spain" };
        sim.dropdownNames = new List<string>();
        GameObject settings = Widget("Settings", canvas.transform);
        sim.texts = new List<TextScript>();
        // Three labels share one caption, and all three go into sim.texts.
        for (int i = 0; i < 3; i++)
            sim.texts.Add(Caption(Widget("SettingsLabel " + i, settings.transform), "Settings", "Paramètres", "Configurações", "Ajustes", "Einstellungen", "Impostazioni"));
        sim.dropdown = Ui("GameModeDropdown", settings.transform, typeof(TMP_Dropdown));
        sim.dropdown.GetComponent<TMP_Dropdown>().onValueChanged.AddListener(sim.GameModeChange);
        sim.dropdownAmount = new TMP_Dropdown[4];
        // Entry i handles dropdownAmount[i]: 0 group stages, 1 league teams, 2 number of teams, 3
        // elimination phase.
        Action<int>[] amountHandlers = { sim.NumberGroupStages, sim.NumberLeagueTeams, sim.NumberofTeams, sim.EliminationPhase };
        for (int i = 0; i < 4; i++)
        {
            sim.dropdownAmount[i] = Ui("AmountDropdown " + i, settings.transform, typeof(TMP_Dropdown)).GetComponent<TMP_Dropdown>();
            // Copied into a local because a for loop shares one i across all its lambdas; reading
            // amountHandlers[i] inside them would see i = 4 and throw.
            Action<int> handler = amountHandlers[i];
            sim.dropdownAmount[i].onValueChanged.AddListener(v => handler(v));
        }
        // Dropdown 0 lists 2 to 16 in doublings, 1 lists the even numbers 2 to 20 (Range(1, 10)
        // times 2), and 2 lists 32 and 48; dropdown 3 gets no options here.
        sim.dropdownAmount[0].AddOptions(new List<string> { "2", "4", "8", "16" });
        sim.dropdownAmount[1].AddOptions(Enumerable.Range(1, 10).Select(i => (2 * i).ToString()).ToList());
        sim.dropdownAmount[2].AddOptions(new List<string> { "32", "48" });
        sim.ScoreChanceText = Ui("ScoreChance", settings.transform, typeof(TMP_InputField)).GetComponent<TMP_InputField>();
        sim.ScoreChanceText.onEndEdit.AddListener(sim.ChangeScoreChance);
        sim.MatchesPerTeamObject = Ui("MatchesPerTeam", settings.transform, typeof(TMP_InputField));
        sim.MatchesPerTeamObject.GetComponent<TMP_InputField>().onEndEdit.AddListener(sim.MatchesChange);
        Ui("TournamentName", settings.transform, typeof(TMP_InputField)).GetComponent<TMP_InputField>().onEndEdit.AddListener(sim.TournamentNameChange);
        sim.Sliders = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            sim.Sliders[i] = Ui("SpeedSlider " + i, settings.transform, typeof(Slider));
            var slider = sim.Sliders[i].GetComponent<Slider>();
            // Both sliders range from 0.001 to 0.5 and report to the same SliderUpdate handler.
            slider.minValue = 0.001f; slider.maxValue = 0.5f;
            slider.onValueChanged.AddListener(sim.SliderUpdate);
        }
        sim.Auto = Ui("Automatic", settings.transform, typeof(Toggle)).GetComponent<Toggle>();
        sim.Auto.onValueChanged.AddListener(sim.AutomaticChange);
        sim.instResBus = Ui("InstantResult", settings.transform, typeof(Toggle));
        sim.instResBus.GetComponent<Toggle>().onValueChanged.AddListener(sim.InstantResultChange);
        Ui("Duplicates", settings.transform, typeof(Toggle)).GetComponent<Toggle>().onValueChanged.AddListener(sim.DuplicatesChange);
        sim.reloadButtonTournament = Widget("Reload", settings.transform).GetComponent<Button>();
        // Reload starts disabled, so it ignores clicks until something sets interactable again.
        sim.reloadButtonTournament.interactable = false;
        sim.reloadButtonTournament.onClick.AddListener(sim.ReloadTournament);
        Click(Widget("Create", settings.transform), sim.CreateTournament);
        sim.Cover = Widget("Cover", canvas.transform);
        sim.GoBack = Widget("GoBack", canvas.transform);
        sim.RestartBut = Widget("RestartButton", canvas.transform);
        Click(sim.RestartBut, sim.Restart);
        sim.tournyNameGS = Widget("TournamentNameGS", canvas.transform).GetComponent<TextMeshProUGUI>();
        sim.leagueNameGS = Widget("LeagueNameGS", canvas.transform).GetComponent<TextMeshProUGUI>();
        GameObject search = Widget("SearchMode", canvas.transform);
        sim.searchModeText = search.GetComponent<TextMeshProUGUI>();
        Caption(search, "Search", "Rechercher", "Procurar", "Buscar", "Suchen", "Cerca");

        // Results log: child 1/0/0 holds the result lines.
        sim.MatchResults = Widget("MatchResults", canvas.transform);
        Widget("Close", sim.MatchResults.transform);
        sim.textObject = Widget("View", Widget("Scroll", sim.MatchResults.transform).transform, 1).transform.GetChild(0).gameObject;
        sim.MatchResults.SetActive(false);

        // Match facts, shared by every match box.
        GameObject facts = Widget("MatchFacts", canvas.transform);
        facts.SetActive(false);
        // Facts 0 to 5 become venue, attendance, possession, team A, team B and score in
        // wireMatch; the two Events groups follow as children 6 and 7.
        TextMeshProUGUI[] factTexts = Enumerable.Range(0, 6).Select(i => Widget("Fact " + i, facts.transform).GetComponent<TextMeshProUGUI>()).ToArray();
        GameObject[] events = new GameObject[2];
        for (int side = 0; side < 2; side++)
        {
            // Events 0 feeds eventTextA and Events 1 feeds eventTextB; each holds two Scroll/List
            // pairs of 120 hidden rows, 480 rows in all.
            events[side] = Widget("Events " + side, facts.transform);
            for (int list = 0; list < 2; list++)
            {
                GameObject holder = Widget("List " + list, Widget("Scroll " + list, events[side].transform).transform);
                // One row a minute at most, extra time included.
                for (int i = 0; i < 120; i++) Widget("Event " + i, holder.transform, 1).SetActive(false);
            }
        }

        // The nation pool and custom match.
        GameObject custom = Widget("CustomMatch", canvas.transform);
        custom.SetActive(false);
        var game = Add<GameScript>(custom);
        // custom's children are matchPre 0, GameTime 1, then the two dropdown and search pairs.
        GameObject matchPre = Widget("matchPre", custom.transform);
        GameObject pitch = Widget("Pitch", matchPre.transform);
        GameObject matchBox = Widget("Match", pitch.transform);
        ns.NationA = Ui("NationA", matchBox.transform);
        ns.NationB = Ui("NationB", matchBox.transform);
        // Score is child 2 of Match, after NationA and NationB; that is the child game.ScoreText
        // reads below.
        Text(Widget("Score", matchBox.transform).transform, "0 - 0");
        // Each slot starts with its own copy of the empty template, so it holds a nation child
        // before any nation is picked.
        UnityEngine.Object.Instantiate(template, ns.NationA.transform);
        UnityEngine.Object.Instantiate(template, ns.NationB.transform);
        // ns.matchPre gets the CustomMatch object, while each MatchData's matchPreRef below gets
        // the matchPre widget inside it.
        ns.matchPre = custom;
        game.simObject = simObject;
        game.AdTime = 300;
        game.NationA = ns.NationA; game.NationB = ns.NationB;
        game.GameTimeText = Widget("GameTime", custom.transform).GetComponent<TextMeshProUGUI>();
        game.ScoreText = matchBox.transform.GetChild(2).GetComponent<TextMeshProUGUI>();
        game.match = Add<MatchData>(matchBox);
        // Slot editors: nation dropdowns that drop() fills, and the search fields that search mode
        // shows in their place (index 8, the knockout-only slot, is shown only in GameMode 3).
        var dropdowns = new List<GameObject>();
        var searchOn = new List<GameObject>();
        var searchOff = new List<GameObject>();
        // Wires a dropdown to a pick handler and a search field to a find handler, hides the
        // search field, then appends to the lists; call order fixes the search indexes: 0–1 custom
        // match, 2–5 group edit A–D, 6 league, 7 division, 8 knockout.
        void SlotEditor(GameObject dropdown, UnityEngine.Events.UnityAction<int> pick, GameObject search, UnityEngine.Events.UnityAction<string> find, bool filledByDrop = true)
        {
            Add<TMP_Dropdown>(dropdown).onValueChanged.AddListener(pick);
            Add<NationDropdownScript>(dropdown);
            Add<TMP_InputField>(search).onEndEdit.AddListener(find);
            search.SetActive(false);
            // With filledByDrop false the dropdown stays out of dropdowns, so from the league on,
            // dropdowns runs one index behind: 6 division, 7 knockout.
            if (filledByDrop) dropdowns.Add(dropdown);
            searchOn.Add(search);
            searchOff.Add(dropdown);
        }
        SlotEditor(Widget("NationDropdown 0", custom.transform), ns.NationChangeA, Widget("NationSearch 0", custom.transform), ns.SearchChangeA);
        SlotEditor(Widget("NationDropdown 1", custom.transform), ns.NationChangeB, Widget("NationSearch 1", custom.transform), ns.SearchChangeB);

        // One wiring for every MatchData: all boxes share the same facts screen, text fields and
        // event lists, and all six event icons use the blank sprite.
        Action<MatchData> wireMatch = m =>
        {
            m.simRef = simObject; m.matchPreRef = matchPre; m.MatchFactsScreen = facts;
            m.eventTextA = events[0]; m.eventTextB = events[1];
            m.venueText = factTexts[0]; m.attendenceText = factTexts[1]; m.possessionText = factTexts[2];
            m.TeamAText = factTexts[3]; m.TeamBText = factTexts[4]; m.ScoreText = factTexts[5];
            m.Goal = m.YellowCard = m.RedCard = m.OwnGoal = m.Injuries = m.Penalty = blank;
        };
        // The custom match box is wired like a bracket box; its Division and League links are set
        // later.
        wireMatch(game.match);

        // World ranking.
        GameObject ranking = Widget("WorldRanking", canvas.transform);
        Add<worldRankingScript>(ranking).canvas = canvas;
        ns.worldRank = ranking;

        // Bracket: round of 16, quarter-finals, semi-finals, final and third place.
        var boxes = new List<GameObject>();
        // Builds count boxes under a hidden round widget and records each box in boxes for the
        // linking loop further down.
        GameObject Round(string name, int count)
        {
            GameObject round = Widget(name, canvas.transform);
            for (int i = 0; i < count; i++) boxes.Add(Box(name + " " + i, round.transform, wireMatch));
            round.SetActive(false);
            return round;
        }
        // The rounds hold 8 + 4 + 2 + 2 = 16 boxes; Final holds both the final and the third-place
        // match.
        sim.KnockoutStage = Round("KnockoutStage", 8);
        sim.QuarterFinal = Round("QuarterFinal", 4);
        sim.SemiFinal = Round("SemiFinal", 2);
        sim.Final = Round("Final", 2);
        // Each array holds two team slots per box in its round; the 8 round-of-16 boxes give 16,
        // and Final's two boxes give ThirdTeams and FinalTeams two each. All entries start null.
        sim.KnockoutStageTeams = new GameObject[16]; sim.QuarterFinalTeams = new GameObject[8]; sim.SemiFinalTeams = new GameObject[4];
        sim.ThirdTeams = new GameObject[2]; sim.FinalTeams = new GameObject[2];

        // Group panels: buttons by index, then the groups.
        GameObject Groups(string name, int buttons, int groups, int teams, out GameObject[] made)
        {
            // The button widgets come first, so groups start at index buttons; GS4 has buttons 0
            // to 16 and groups A to D at 17 to 20.
            GameObject panel = Widget(name, canvas.transform, buttons);
            made = new GameObject[groups];
            for (int g = 0; g < groups; g++)
            {
                // 'A' + g names the groups by letter, reaching 'P' for the sixteen groups of GS16.
                string groupName = name + "GroupStage" + (char)('A' + g);
                GameObject group = Widget(groupName, panel.transform);
                Widget(groupName + " title", group.transform);
                GameObject rows = Ui(groupName + " rows", group.transform);
                // rows is child 1 of the group, after the title, with one Row per team.
                for (int r = 0; r < teams; r++) Row(groupName + " row " + r, rows.transform);
                var script = Add<GroupStageScript>(group);
                // Each group starts with MatchesInt 1 and empty lists.
                script.teamInt = teams; script.MatchesInt = 1; script.simObject = simObject; script.canvas = canvas;
                script.TeamObjects = new List<GameObject>(); script.Teams = new List<GameObject>();
                script.Points = new List<int>(); script.PointsBack = new List<int>(); script.GD = new List<int>();
                made[g] = group;
            }
            panel.SetActive(false);
            return panel;
        }
        sim.GS2 = Groups("GS2", 8, 2, 4, out GameObject[] gs2);
        sim.GS4 = Groups("GS4", 17, 4, 4, out GameObject[] gs4);
        // Child 16 of GS4 is its last button, turned into an input for CurrentTeam; child 3 gets a
        // Label widget, and child 14 later hosts the knockout slot editor.
        Add<TMP_InputField>(sim.GS4.transform.GetChild(16)).onEndEdit.AddListener(sim.CurrentTeam);
        Widget("Label", sim.GS4.transform.GetChild(3));
        sim.GS8 = Groups("GS8", 11, 8, 4, out GameObject[] gs8);
        // GS16 groups hold three teams each; the other panels hold four.
        sim.GS16 = Groups("GS16", 13, 16, 3, out GameObject[] gs16);
        (sim.GS2GroupStageA, sim.GS2GroupStageB) = (gs2[0], gs2[1]);
        (sim.GS4GroupStageA, sim.GS4GroupStageB, sim.GS4GroupStageC, sim.GS4GroupStageD) = (gs4[0], gs4[1], gs4[2], gs4[3]);
        (sim.GS8GroupStageA, sim.GS8GroupStageB, sim.GS8GroupStageC, sim.GS8GroupStageD) = (gs8[0], gs8[1], gs8[2], gs8[3]);
        (sim.GS8GroupStageE, sim.GS8GroupStageF, sim.GS8GroupStageG, sim.GS8GroupStageH) = (gs8[4], gs8[5], gs8[6], gs8[7]);
        (sim.GS16GroupStageA, sim.GS16GroupStageB, sim.GS16GroupStageC, sim.GS16GroupStageD) = (gs16[0], gs16[1], gs16[2], gs16[3]);
        (sim.GS16GroupStageE, sim.GS16GroupStageF, sim.GS16GroupStageG, sim.GS16GroupStageH) = (gs16[4], gs16[5], gs16[6], gs16[7]);
        (sim.GS16GroupStageI, sim.GS16GroupStageJ, sim.GS16GroupStageK, sim.GS16GroupStageL) = (gs16[8], gs16[9], gs16[10], gs16[11]);
        (sim.GS16GroupStageM, sim.GS16GroupStageN, sim.GS16GroupStageO, sim.GS16GroupStageP) = (gs16[12], gs16[13], gs16[14], gs16[15]);
        sim.GS16OtherButton = Widget("GS16OtherButton", canvas.transform, 2);

        // Group editing: panel children 0-3 nation dropdowns A-D, 4-7 search fields A-D, 8-15 dice.
        GameObject groupEdit = Widget("GroupEdit", canvas.transform);
        // The panel is child 0 of GroupEdit, so the GroupEdit 1 to 5 widgets made next take
        // indexes 1 to 5.
        Transform editPanel = Widget("GroupEditPanel", groupEdit.transform, 16).transform;
        for (int i = 1; i <= 5; i++) Widget("GroupEdit " + i, groupEdit.transform);
        canvas.GetComponent<NavigationScript>().groupEditObject = groupEdit;
        // The group-edit pairs follow the custom match, taking search indexes 2 to 5.
        SlotEditor(editPanel.GetChild(0).gameObject, sim.GroupEditNationA, editPanel.GetChild(4).gameObject, sim.SearchGroupEditA);
        SlotEditor(editPanel.GetChild(1).gameObject, sim.GroupEditNationB, editPanel.GetChild(5).gameObject, sim.SearchGroupEditB);
        SlotEditor(editPanel.GetChild(2).gameObject, sim.GroupEditNationC, editPanel.GetChild(6).gameObject, sim.SearchGroupEditC);
        SlotEditor(editPanel.GetChild(3).gameObject, sim.GroupEditNationD, editPanel.GetChild(7).gameObject, sim.SearchGroupEditD);

        // League: LeagueO (LeagueScript) is child 0 of League; the other children are its controls.
        GameObject League(string name, Transform parent, int id, int division, out LeagueScript script)
        {
            // Children: title 0, rows 1 with 20 Row entries, header 2, rounds 3 to 11.
            GameObject league = Ui(name, parent, typeof(Image));
            Text(Widget(name + " title", league.transform).transform, name);
            GameObject rows = Ui(name + " rows", league.transform);
            for (int r = 0; r < 20; r++) Row(name + " row " + r, rows.transform);
            Widget(name + " header", league.transform);
            for (int i = 3; i <= 11; i++) Widget(name + " round " + i, league.transform);
            script = Add<LeagueScript>(league);
            script.LeagueID = id; script.GameModeDivision = division;
            script.simObject = simObject; script.canvas = canvas; script.NationBack = back;
            script.TeamObjects = new List<GameObject>(); script.Teams = new List<GameObject>(); script.TeamsInLeagueOrder = new List<GameObject>();
            script.Points = new List<int>(); script.PointsBack = new List<int>(); script.GD = new List<int>(); script.intPlace = new List<int>();
            script.v = 1;
            // The champion widget, the switch and the match screen are made on the canvas rather
            // than inside the league, so the league's own child layout stays as listed.
            script.g = Widget(name + " champion", canvas.transform);
            script.RealMatchSwitch = Widget(name + " RealMatchSwitch", canvas.transform);
            Caption(Widget(name + " RealMatchLabel", script.RealMatchSwitch.transform), "Matches", "Matchs", "Partidas", "Partidos", "Spiele", "Partite");
            script.matchScren = Widget(name + " matches", canvas.transform);
            // Ten match boxes per league, each pointing back at this league through
            // MatchData.League; these boxes are not in boxes, so the bracket loop below leaves
            // them alone.
            for (int i = 0; i < 10; i++)
            {
                GameObject box = Box(name + " match " + i, script.matchScren.transform, wireMatch);
                box.GetComponent<MatchData>().League = league;
            }
            script.matchScren.SetActive(false);
            // tourneyText is the switch's own label, not the RealMatchLabel child.
            script.tourneyText = script.RealMatchSwitch.GetComponent<TextMeshProUGUI>();
            return league;
        }

        sim.League = Widget("League", canvas.transform);
        // LeagueO has ID 0 and division 0; the three division leagues have IDs 0 to 2 and division
        // 1.
        sim.LeagueO = League("LeagueO", sim.League.transform, 0, 0, out LeagueScript single);
        // Keeps LeagueO at index 0, so the twelve control widgets take indexes 1 to 12, which the
        // lines below rely on.
        sim.LeagueO.transform.SetSiblingIndex(0);
        for (int i = 1; i <= 12; i++) Widget("League control " + i, sim.League.transform);
        // CreateTournament fills the league's own dropdown.
        SlotEditor(sim.League.transform.GetChild(6).gameObject, single.ChangeNat, sim.League.transform.GetChild(8).gameObject, single.SearchChange, false);
        // Child 7 is the current-team input; child 12 gets an input field with no listener; child
        // 1 starts the league simulation.
        Add<TMP_InputField>(sim.League.transform.GetChild(7)).onEndEdit.AddListener(single.CurrentTeam);
        Add<TMP_InputField>(sim.League.transform.GetChild(12));
        Click(sim.League.transform.GetChild(1).gameObject, single.SimStart);
        sim.League.SetActive(false);

        // Qualification, filled by division region 1.
        GameObject qualification = Widget("Quilification", canvas.transform);
        GameObject slots = Widget("Slots", Widget("Scroll", qualification.transform).transform);
        // 48 hidden slots with one child each; QuilifiTeams gets one null entry per slot, so index
        // i of the list matches Slot i.
        for (int i = 0; i < 48; i++) Widget("Slot " + i, slots.transform, 1).SetActive(false);
        Add<Quilification>(qualification).QuilifiTeams = Enumerable.Repeat<GameObject>(null, 48).ToList();
        qualification.SetActive(false);
        // Children 0 to 6 are the seven spot counters in the order assigned below, and child 7 is
        // the confirm button.
        sim.QuilificationScreen = Widget("QuilificationSpots", canvas.transform, 8);
        var spots = Add<QuilificationSpotsScript>(sim.QuilificationScreen);
        spots.simObject = simObject;
        TextMeshProUGUI[] spotTexts = Enumerable.Range(0, 7).Select(i => sim.QuilificationScreen.transform.GetChild(i).GetComponent<TextMeshProUGUI>()).ToArray();
        (spots.SpotsLeft, spots.OceaniaNumber, spots.SouthAmericaNumber, spots.NorthAmericaNumber) = (spotTexts[0], spotTexts[1], spotTexts[2], spotTexts[3]);
        (spots.AfricaNumber, spots.AsiaNumber, spots.EuropeNumber) = (spotTexts[4], spotTexts[5], spotTexts[6]);
        spots.ConfirmButton = sim.QuilificationScreen.transform.GetChild(7).GetComponent<Button>();
        sim.QuilificationScreen.SetActive(false);

        // Divisions: LeagueA, LeagueB and LeagueC are children 0 to 2, then the controls.
        sim.Division = Widget("Division", canvas.transform);
        var division = Add<DivisionsScript>(sim.Division);
        // LeagueA, LeagueB and LeagueC take children 0 to 2 by creation order; controls follow at
        // 3 to 14, and only 3, the Play button, gets a child label.
        division.LeagueA = League("LeagueA", sim.Division.transform, 0, 1, out _);
        division.LeagueB = League("LeagueB", sim.Division.transform, 1, 1, out _);
        division.LeagueC = League("LeagueC", sim.Division.transform, 2, 1, out _);
        for (int i = 3; i <= 14; i++) Widget("Division control " + i, sim.Division.transform, i == 3 ? 1 : 0);
        Caption(sim.Division.transform.GetChild(3).GetChild(0).gameObject, "Play", "Jouer", "Jogar", "Jugar", "Spielen", "Gioca");
        Add<TMP_InputField>(sim.Division.transform.GetChild(12)).onEndEdit.AddListener(division.CurrentTeam);
        Click(sim.Division.transform.GetChild(3).gameObject, division.Simulate);
        division.ArrowUp = Widget("ArrowUp", canvas.transform).GetComponent<Button>();
        division.ArrowDown = Widget("ArrowDown", canvas.transform).GetComponent<Button>();
        division.tourneyNameText = Widget("DivisionName", canvas.transform).GetComponent<TextMeshProUGUI>();
        division.simObject = simObject;
        division.canvas = canvas;
        division.InvokeTime = 0.01f;
        division.Quilification = qualification;
        // Every bracket box and the custom match box get the three divisions, LeagueO as their
        // league and KnockoutStage as their match screen.
        foreach (GameObject box in boxes.Concat(new[] { matchBox }))
        {
            var m = box.GetComponent<MatchData>();
            m.DivisionA = division.LeagueA; m.DivisionB = division.LeagueB; m.DivisionC = division.LeagueC;
            m.League = sim.LeagueO; m.MatchScreen = sim.KnockoutStage;
        }
        // League match boxes take their own league's match screen instead; their League field
        // keeps the value set inside League.
        foreach (LeagueScript l in new[] { single, division.LeagueA.GetComponent<LeagueScript>(), division.LeagueB.GetComponent<LeagueScript>(), division.LeagueC.GetComponent<LeagueScript>() })
        {
            l.qulificationScreen = qualification;
            foreach (Transform box in l.matchScren.transform)
            {
                var m = box.GetComponent<MatchData>();
                (m.MatchScreen, m.DivisionA, m.DivisionB, m.DivisionC) = (l.matchScren, division.LeagueA, division.LeagueB, division.LeagueC);
            }
        }
        // The division and knockout editors are the last slot editors, at search indexes 7 and 8.
        SlotEditor(sim.Division.transform.GetChild(8).gameObject, division.ChangeNat, sim.Division.transform.GetChild(13).gameObject, division.SearchChange);
        Transform knockoutSlot = sim.GS4.transform.GetChild(14);
        SlotEditor(Widget("KnockoutDropdown", knockoutSlot), sim.ChangeNat, Widget("KnockoutSearch", knockoutSlot), sim.SearchChange);
        // Read after every SlotEditor call; an editor added after this point would be missing from
        // all three arrays.
        ns.Dropdownlists = dropdowns.ToArray();
        (sim.SearchOnObjects, sim.SearchOffObjects) = (searchOn.ToArray(), searchOff.ToArray());
        sim.Division.SetActive(false);

        // Create and edit: the create panel is child 3, the edit controls child 4, then EditNation.
        GameObject createAndEdit = Widget("CreateAndEdit", canvas.transform, 3);
        var create = Add<CreateANationScirpt>(createAndEdit);
        // CreatePanel children: Preview 0, LevelLabel 1, NameInput 2, LevelInput 3, CreateButton
        // 4, DeleteButton 5, ContinentList1 6.
        GameObject createPanel = Widget("CreatePanel", createAndEdit.transform);
        GameObject preview = Widget("Preview", createPanel.transform, 2);
        Widget("LevelLabel", createPanel.transform);
        Ui("NameInput", createPanel.transform, typeof(TMP_InputField)).GetComponent<TMP_InputField>().onEndEdit.AddListener(create.NationNameUpdate);
        Ui("LevelInput", createPanel.transform, typeof(TMP_InputField)).GetComponent<TMP_InputField>().onEndEdit.AddListener(create.NationLevelUpdate);
        Click(Widget("CreateButton", createPanel.transform), create.NationSetup);
        Click(Widget("DeleteButton", createPanel.transform), create.DeleteAll);
        create.continentList1 = Ui("ContinentList1", createPanel.transform, typeof(TMP_Dropdown)).GetComponent<TMP_Dropdown>();
        create.continentList1.onValueChanged.AddListener(create.ChangeContinent);
        GameObject editControls = Widget("EditControls", createAndEdit.transform, 5);
        // Child 4 of EditControls and the panel's DeleteButton both call the same DeleteAll.
        Click(editControls.transform.GetChild(4).gameObject, create.DeleteAll);
        GameObject edit = Widget("EditNation", createAndEdit.transform);
        var editNation = Add<EditNation>(edit);
        Widget("EditTitle", edit.transform);
        // EditNation children: EditTitle 0, this template copy 1, EditSearch 2, SaveButton 3,
        // ContinentList2 4.
        UnityEngine.Object.Instantiate(template, edit.transform);
        GameObject editSearch = Ui("EditSearch", edit.transform, typeof(TMP_InputField));
        editSearch.GetComponent<TMP_InputField>().onEndEdit.AddListener(editNation.SearchChange);
        for (int i = 0; i < 4; i++) Widget("EditSearch " + i, editSearch.transform);
        Click(Widget("SaveButton", edit.transform), editNation.Save);
        create.continentList2 = Ui("ContinentList2", edit.transform, typeof(TMP_Dropdown)).GetComponent<TMP_Dropdown>();
        // continentList2 is stored on create but reports to editNation.ChangeContinent.
        create.continentList2.onValueChanged.AddListener(editNation.ChangeContinent);
        GameObject editToggle = Widget("EditToggle", editControls.transform.GetChild(0), 1);
        Click(editToggle, editNation.EditNationClick);
        edit.SetActive(false);
        editNation.canvas = canvas;
        editNation.Create = createPanel;
        editNation.Edit = edit;
        editNation.Button = editToggle;
        // Child 3 is SaveButton, so EditButton is the Save button's Button.
        editNation.EditButton = edit.transform.GetChild(3).GetComponent<Button>();
        editNation.CreatedText = Widget("EditedText", canvas.transform).GetComponent<TextMeshProUGUI>();
        editNation.worldScript = ranking.GetComponent<worldRankingScript>();
        // Three separate new sprites; backup, by contrast, is the shared blank.
        create.FlagTemplates = new[] { Blank(), Blank(), Blank() };
        create.flagScreen = Widget("FlagScreen", canvas.transform);
        create.flagScreen.SetActive(false);
        create.backup = blank;
        // Nation and NationBack both refer to the single template object.
        create.Nation = template;
        create.NationBack = template;
        create.NatName = preview.transform.GetChild(0).GetComponent<TextMeshProUGUI>();
        // Child 1 of the create panel is LevelLabel, whose text component becomes NationLevel.
        create.NationLevel = createPanel.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
        create.CreatedText = Widget("CreatedText", canvas.transform).GetComponent<TextMeshProUGUI>();
        create.canvas = canvas;
        create.Nations = new List<GameObject>(builtIn);
        create.backups = new List<GameObject>(builtIn);
        create.EditNation = edit;
        create.worldScript = ranking.GetComponent<worldRankingScript>();
        ns.CreateScript = createAndEdit;
        sim.CreateAndEdit = createAndEdit;
        var animator = root.GetComponent<Animator>();
        animator.Shows("CreateAndEdit", createAndEdit);
        animator.Shows("MatchMode", custom);

        // Team pool.
        GameObject pool = Widget("ActiveTeams", canvas.transform);
        var active = Add<ActiveTeamsScript>(pool);
        // TeamScreen is child 0 of the pool and Confirm is child 1; ns receives the canvas object,
        // which carries NationSelecetion.
        active.TeamScreen = Widget("TeamScreen", pool.transform);
        active.ConfirmButton = Widget("Confirm", pool.transform).GetComponent<Button>();
        active.ns = canvas;

        // Debug statistics: child 0 of the object tagged "Debug".
        GameObject debug = Widget("Debug", canvas.transform);
        debug.tag = "Debug";
        GameObject testing = Widget("Testing", debug.transform);
        var test = Add<TestingScript>(testing);
        // TeamView is child 1 of Debug and has one child of its own.
        GameObject teamView = Widget("TeamView", debug.transform, 1);
        test.canvas = canvas;
        test.text1 = testing.GetComponent<TextMeshProUGUI>();
        // test starts with an empty Nations list, unlike ns and create, which start with the
        // built-in nations.
        test.Nations = new List<GameObject>();
        test.TeamView = teamView;
        test.CurrentNatPrefab = template;
    }
}
