/*
 * Builds, once per instance, a string-keyed table that maps UI screen identifiers and report
 * identifiers to help page locations, and answers lookups against it with a shared not-found page
 * as the fallback. The constructor calls Init, which first walks the UiScreens values returned by
 * EnumItemsListGenerator. For each one it asks the private switch overload of GetPagePath for an
 * item and stores the non-empty results under the enum member's name. Init then adds hand-written
 * keys for individual report variants. No member of this class changes the table after
 * construction; callers use ContainsPagePath, the public string overload of GetPagePath, or
 * UndefinedPagePath. Each stored item pairs a relative HTML path with a HelpFileSubPathType value.
 */
namespace ObraLixImpl.Services.Help.impl 
{
  using System.Collections.Generic;

  using ObraLix.Services.Help;

  /// <summary>
  /// Implements IPagePathsDataService as an in-memory lookup. All data is fixed at construction, so
  /// one instance can serve any number of queries without further setup. It uses two key spaces of
  /// plain strings: enum member names such as screen_OPERATOR_SALES, and report keys such as
  /// screen_OPERATOR_GASKIT_REPORTS_shift-fuel.
  /// </summary>
  public class PagePathsSource : IPagePathsDataService
  {
    /// <summary>
    /// Keys are screen or report identifiers, compared with the default string comparer, which is
    /// ordinal and case-sensitive, so "screen_operator_sales" does not match
    /// "screen_OPERATOR_SALES". The table is filled only by the two Add methods during Init.
    /// Dictionary.Add throws ArgumentException on a repeated key, so every key across both sources
    /// must be unique or construction fails.
    /// </summary>
    private readonly Dictionary<string, HelpPagePathItem> m_PagePathList = new Dictionary<string, HelpPagePathItem>();

    /// <summary>
    /// The constructor does all the work and nothing is loaded lazily. Any exception from the enum
    /// enumeration or from a duplicate key therefore surfaces when the object is created, not at
    /// lookup time.
    /// </summary>
    public PagePathsSource() 
    {
      // Init relies on m_UndefinedPagePath. Because that field is static readonly, it is
      // initialized before any instance constructor runs, even though it is declared further down.
      // The placeholder cases of the switch therefore already have a non-null item to return while
      // the table is being built.
      Init();
    }

    /// <summary>
    /// Exposes the same static fallback item that GetPagePath(string) returns for unknown keys. A
    /// reference match against it does not prove the key was absent. Placeholder screens whose
    /// switch case returns this item are stored with it too, whenever its PageName passes the
    /// non-empty check in AddCommonPagePaths.
    /// </summary>
    public HelpPagePathItem UndefinedPagePath
    {
      get
      {
        return m_UndefinedPagePath;
      }
    }

    /// <summary>
    /// Exact, case-sensitive test against the table built at construction. A null key makes
    /// Dictionary.ContainsKey throw ArgumentNullException. An empty string returns false, because
    /// enum names and the literal report keys added here are never empty.
    /// </summary>
    public bool ContainsPagePath(string PagePathKey)
    {
      return m_PagePathList.ContainsKey(PagePathKey);
    }

    /// <summary>
    /// Public lookup: returns the stored item for a known key and the shared not-found item
    /// otherwise, so for a non-null key it never returns null. For example, "screen_OPERATOR_SALES"
    /// yields the item the enum switch built with "РП9\Экран_Продажи.html" and Pos.
    /// "screen_OPERATOR_GASKIT_REPORTS_mon-invent-kg" yields the Накопительная_ведомость.html item
    /// added by AddGasKitReportPagePaths. "Screen_OPERATOR_SALES", with a different case, yields
    /// m_UndefinedPagePath.
    /// </summary>
    public HelpPagePathItem GetPagePath(string PagePathKey)
    {
      // Checking first means the indexer below never throws KeyNotFoundException. A hit costs two
      // hash lookups, the test and the indexer.
      if (ContainsPagePath(PagePathKey))
      {
        // Returns the instance stored at construction, so repeated calls with the same key give
        // back the same object rather than a new one.
        return m_PagePathList[PagePathKey];
      }

      // Reached for every key not in the table: unknown report suffixes, screens the enum pass
      // skipped, and differently cased spellings of real keys.
      return m_UndefinedPagePath;
    }

    /// <summary>
    /// Shared fallback item: a single instance for the whole type, used in three ways.
    /// GetPagePath(string) returns it on a miss, UndefinedPagePath exposes it, and the enum switch
    /// returns it for include, placeholder and *_UNKNOWN screens. It uses sub-path type Pos, the
    /// same type as the operator screens and the report entries.
    /// </summary>
    private static readonly HelpPagePathItem m_UndefinedPagePath = new HelpPagePathItem("assets\\not-found.html", HelpFileSubPathType.Pos);

    /// <summary>
    /// Both steps use Dictionary.Add, so a clash between an enum-derived key and a report key would
    /// throw in the second call. The report keys contain hyphens, which cannot appear in C#
    /// identifiers. They therefore cannot equal a name that ToString returns for an enum member.
    /// </summary>
    private void Init()
    {
      // Adds one entry per enum screen whose switch result has a non-empty PageName.
      AddCommonPagePaths();
      // Runs after the screen entries, so the plain screen_OPERATOR_GASKIT_REPORTS key from the
      // first step stays in the table alongside the suffixed report keys.
      AddGasKitReportPagePaths();
    }

    /// <summary>
    /// Derives the screen part of the table from the UiScreens enum. A new enum member needs a
    /// matching case in the switch below. Without a case it receives the item built from an empty
    /// path at the end of that switch.
    /// </summary>
    private void AddCommonPagePaths()
    {
      // The loop handles whatever sequence GetItems returns for the UiScreens type. A screen that
      // the sequence omits is never added, even if the switch maps it, and lookups for its name
      // then get the not-found item.
      var AllScreens = ObraLix.ViewModels.Configuration.Helpers.EnumItemsListGenerator.GetItems<VelveTo.Authorization.UiScreens>();
      // A single pass in the order the sequence provides. That order only decides which of two
      // colliding names causes the exception.
      foreach (var ScreenType in AllScreens)
      {
        // The key is the enum member name, so UiScreens.screen_OPERATOR_SHIFT becomes
        // "screen_OPERATOR_SHIFT". A value without a named member would print as its number
        // instead. If two values print the same name, the second Add throws ArgumentException and
        // the constructor fails.
        var ScreenName = ScreenType.ToString();
        // Because ScreenType is a UiScreens value, overload resolution picks the private enum
        // overload, not the public string one. This call is where each screen's HelpPagePathItem
        // is created, and it happens only during construction.
        var Item = GetPagePath(ScreenType);
        // Only items whose PageName is neither null nor empty become entries. A screen filtered
        // out here is answered later by GetPagePath(string) with m_UndefinedPagePath, and
        // ContainsPagePath returns false for it.
        if (!string.IsNullOrEmpty(Item.PageName))
        {
          // Stores the item under the screen name. For mapped screens this is the new instance
          // from the switch; for include and placeholder screens it is the shared static fallback.
          m_PagePathList.Add(ScreenName, Item);
        }
      }
    }

    /// <summary>
    /// Adds report entries that the enum cannot express. Each key is the
    /// screen_OPERATOR_GASKIT_REPORTS member name, then an underscore, then a report suffix such as
    /// shift-fuel or mon-invent-cube. Several suffixes share one page, and every entry uses
    /// sub-path type Pos. A new report variant needs a line here with a key not already present, or
    /// Add throws during construction.
    /// </summary>
    private void AddGasKitReportPagePaths()
    {
      // Отчеты:
      // ---------------------------
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-fuel", new HelpPagePathItem("РП9\\Отчеты\\Сменный_топливный_отчет.html", HelpFileSubPathType.Pos));
      // The -kg suffix here and the -cube suffix on the next line share the page of plain
      // shift-fuel above. Only the key differs, so all three lookups return items with the same
      // path.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-fuel-kg", new HelpPagePathItem("РП9\\Отчеты\\Сменный_топливный_отчет.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-fuel-cube", new HelpPagePathItem("РП9\\Отчеты\\Сменный_топливный_отчет.html", HelpFileSubPathType.Pos));
      // The goods-sales report has its own page, separate from the fuel shift report.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-goods-sales-sec", new HelpPagePathItem("РП9\\Отчеты\\Сменный_товарный_отчет.html", HelpFileSubPathType.Pos));
      // This line and the next seven map eight journal suffixes to the same Журнал_событий.html
      // page: grouped-lite, grouped, journal-and-failure, plain shift-journal, fuel, goods, cash
      // and tech.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-grouped-lite", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-grouped", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      // Despite the failure in its suffix, this key still goes to the event journal page. Keys are
      // matched exactly, so it never reaches the separate page used by shift-journal-only-failure
      // below.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-and-failure", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-fuel", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-goods", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-cash", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-tech", new HelpPagePathItem("РП9\\Отчеты\\Журнал_событий.html", HelpFileSubPathType.Pos));
      // The only journal suffix routed to Журнал_сбоев.html.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-journal-only-failure", new HelpPagePathItem("РП9\\Отчеты\\Журнал_сбоев.html", HelpFileSubPathType.Pos));
      // The fuel-dynamic, tank-dynamic and fuel-forecast-7 reports on this line and the next two
      // each get a page of their own.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-fuel-dynamic", new HelpPagePathItem("РП9\\Отчеты\\Динамика_реализации_топлива.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_shift-tank-dynamic", new HelpPagePathItem("РП9\\Отчеты\\Динамика_остатков.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_fuel-forecast-7", new HelpPagePathItem("РП9\\Отчеты\\Прогноз_остатков.html", HelpFileSubPathType.Pos));
      // The four mon-invent suffixes, litre, kg, ex and cube, all share
      // Накопительная_ведомость.html.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_mon-invent-litre", new HelpPagePathItem("РП9\\Отчеты\\Накопительная_ведомость.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_mon-invent-kg", new HelpPagePathItem("РП9\\Отчеты\\Накопительная_ведомость.html", HelpFileSubPathType.Pos));
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_mon-invent-ex", new HelpPagePathItem("РП9\\Отчеты\\Накопительная_ведомость.html", HelpFileSubPathType.Pos));
      // Last report entry. A report suffix not listed in this method gets no key of its own, and a
      // lookup for it returns m_UndefinedPagePath.
      m_PagePathList.Add("screen_OPERATOR_GASKIT_REPORTS_mon-invent-cube", new HelpPagePathItem("РП9\\Отчеты\\Накопительная_ведомость.html", HelpFileSubPathType.Pos));
    }

    /// <summary>
    /// Maps one UiScreens value to its help item and is called only from AddCommonPagePaths during
    /// construction. There are three outcomes. Include, placeholder and *_UNKNOWN members return
    /// the shared m_UndefinedPagePath. Documented screens return a new item with a relative path
    /// under РК9 or РП9 and a sub-path type. Values without a case fall through to an item with an
    /// empty path and HelpFileSubPathType.Undefined.
    /// </summary>
    private HelpPagePathItem GetPagePath(VelveTo.Authorization.UiScreens ScreenType)
    {
      // Every case returns directly, so there is no fall-through between cases. A repeated case
      // label is a compile error, so each enum value has at most one mapping here.
      switch (ScreenType)
      {
        // Общие экраны:
        // ---------------------------
        case VelveTo.Authorization.UiScreens.guest_include_for_normal_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        // The dispatcher-action include members at the start of the common section return the
        // shared not-found item rather than reaching the empty fallback at the end.
        case VelveTo.Authorization.UiScreens.guest_include_for_system_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.guest_include_for_admin_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.guest_include_for_OTHER_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_CASHFUND_EXPORT_DIALOG_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_CASHFUND_IMPORT_DIALOG_UNKNOWN: return m_UndefinedPagePath;
        // The guest authorization, connection, lock, error, dialog and dropdown screens also share
        // the not-found item; none of them has a page of its own in this switch.
        case VelveTo.Authorization.UiScreens.screen_GUEST_AUTHORIZATION_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_CONNECTING_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_AUTH_LOCK_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_AUTHORIZATION_ERROR_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_APP_ERROR_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_ALERT_DIALOG_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_AUTOCOMPLETION_DROPDOWN_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_VIEW_STABILITY_SAVER_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_GUEST_USER_MENU_DROPDOWN_UNKNOWN: return m_UndefinedPagePath;
        // The reports-group include members are handled like the other groups' include members and
        // return the shared not-found item.
        case VelveTo.Authorization.UiScreens.reports_include_for_normal_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.reports_include_for_system_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        // The numbered REPORTS_OTHER members from 20001 through 20032 are each listed explicitly.
        // Any REPORTS_OTHER member without a case here would reach the empty fallback instead of
        // the shared not-found item.
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20001_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20002_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20003_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20004_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20005_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20006_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20007_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20008_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20009_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20010_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20011_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20012_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20013_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20014_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20015_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20016_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20017_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20018_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20019_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20020_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20021_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20022_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20023_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20024_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20025_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20026_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20027_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20028_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20029_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20030_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20031_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_REPORTS_OTHER_20032_UNKNOWN: return m_UndefinedPagePath;
        // The include members of the other group close the common section and also return the
        // shared not-found item.
        case VelveTo.Authorization.UiScreens.other_include_for_normal_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.other_include_for_system_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;

        // Экраны РК:
        // ---------------------------
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_CONFIGURATION: return new HelpPagePathItem("РК9\\Экран_Конфигурация.html", HelpFileSubPathType.CfgGasKit);
        // Configurator screens use the РК9 path prefix, and most use CfgGasKit. The level-meter,
        // fuel-pump, scanner and unit-controller screens further down use CfgEquip instead, and
        // their file names have no Экран_ prefix.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_STATIONCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Параметры_АЗС.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_COMPUTERCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Компьютеры.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_COMPUTER: return new HelpPagePathItem("РК9\\Экран_Компьютер.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_MODULECONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Модули.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_MODULE: return new HelpPagePathItem("РК9\\Экран_Модуль.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_USERCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Пользователи.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_USER: return new HelpPagePathItem("РК9\\Экран_Пользователь.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_ACCESSROLECONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Роль_пользователя.html", HelpFileSubPathType.CfgGasKit);
        // The access-role list screen and the single-role screen share
        // Экран_Роль_пользователя.html. The configurator and sorting screens for reports, on the
        // next lines, share Экран_Отчеты.html in the same way.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_ACCESSROLE: return new HelpPagePathItem("РК9\\Экран_Роль_пользователя.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_WORKPLACECONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Рабочие_места.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_WORKPLACE: return new HelpPagePathItem("РК9\\Экран_Рабочее_место.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_GASKITREPORTCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Отчеты.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_GASKITREPORTSORTING: return new HelpPagePathItem("РК9\\Экран_Отчеты.html", HelpFileSubPathType.CfgGasKit);
        // The single report screen gets Экран_Отчет.html, apart from the list page shared by the
        // two lines above.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_GASKITREPORT: return new HelpPagePathItem("РК9\\Экран_Отчет.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_HOTKEYCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Горячие_клавиши.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELKINDCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Виды_топлива.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELKIND: return new HelpPagePathItem("РК9\\Экран_Вид_топлива.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELTANKCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Емкости.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELTANK: return new HelpPagePathItem("РК9\\Экран_Емкость.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELTANKGRADTABLE: return new HelpPagePathItem("РК9\\Экран_Градуировочная_таблица.html", HelpFileSubPathType.CfgGasKit);
        // First CfgEquip entry. The sub-path type changes while the РК9 prefix stays, so the path
        // string alone does not show which sub-path type an item carries.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_LEVELMETERCHANNELCONFIGURATOR: return new HelpPagePathItem("РК9\\Каналы_уровнемеров.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_LEVELMETERCHANNEL: return new HelpPagePathItem("РК9\\Канал_уровнемеров.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_LEVELMETERCONFIGURATOR: return new HelpPagePathItem("РК9\\Уровнемеры.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_LEVELMETER: return new HelpPagePathItem("РК9\\Уровнемер.html", HelpFileSubPathType.CfgEquip);
        // The four fuel-pump channel and post screens follow the same list/single pattern as the
        // level meters above, all with CfgEquip.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELPUMPCHANNELCONFIGURATOR: return new HelpPagePathItem("РК9\\Каналы_ТРК.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELPUMPCHANNEL: return new HelpPagePathItem("РК9\\Канал_ТРК.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELPUMPCONFIGURATOR: return new HelpPagePathItem("РК9\\Посты_ТРК.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FUELPUMP: return new HelpPagePathItem("РК9\\Пост_ТРК.html", HelpFileSubPathType.CfgEquip);
        // The trade configurator page is also used by the ADMIN_SELLS_SETTING screen on the next
        // line, so the two screens return items with equal path and type.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TRADECONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Параметры_продаж.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_ADMIN_SELLS_SETTING: return new HelpPagePathItem("РК9\\Экран_Параметры_продаж.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_PAYMODECONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Виды_оплаты.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_PAYMODE: return new HelpPagePathItem("РК9\\Экран_Вид_оплаты.html", HelpFileSubPathType.CfgGasKit);
        // The default-payment-type admin screen reuses the single payment-mode page, not the
        // payment-mode list page.
        case VelveTo.Authorization.UiScreens.screen_ADMIN_SELLS_PAYMENT_TYPE_DEFAULT: return new HelpPagePathItem("РК9\\Экран_Вид_оплаты.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BANKCARDTERMINALCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Терминалы_банковских_карт.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BANKCARDTERMINAL: return new HelpPagePathItem("РК9\\Экран_Терминал_банковских_карт.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FISCALREGCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Фискальные_регистраторы.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FISCALREG: return new HelpPagePathItem("РК9\\Экран_Фискальный_регистратор.html", HelpFileSubPathType.CfgGasKit);
        // The FISCAL_USE_FI_BIG admin screen reuses the single fiscal-register page above it.
        case VelveTo.Authorization.UiScreens.screen_ADMIN_SELLS_FISCAL_USE_FI_BIG: return new HelpPagePathItem("РК9\\Экран_Фискальный_регистратор.html", HelpFileSubPathType.CfgGasKit);
        // The scanner list and scanner editor both map to Сканеры_штрихкодов.html under CfgEquip.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_SCANNERCONFIGURATOR: return new HelpPagePathItem("РК9\\Сканеры_штрихкодов.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_SCANNER: return new HelpPagePathItem("РК9\\Сканеры_штрихкодов.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TRADEDISPLAYCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Дисплеи_покупателя.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TRADEDISPLAY: return new HelpPagePathItem("РК9\\Экран_Дисплей_покупателя.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BILLACCEPTORCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Купюроприемники.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BILLACCEPTOR: return new HelpPagePathItem("РК9\\Экран_Купюроприемник.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_PINPADCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Пин-пады.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_PINPAD: return new HelpPagePathItem("РК9\\Экран_Пин-пад.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TERMINALCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Терминалы_самообслуживания.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TERMINAL: return new HelpPagePathItem("РК9\\Экран_Терминал_самообслуживания.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BARCODECOLLECTORCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Терминалы_сбора_данных.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_BARCODECOLLECTOR: return new HelpPagePathItem("РК9\\Экран_Терминал_сбора_данных.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_DEPARTMENTCONFIGURATOR: return new HelpPagePathItem("РК9\\Экран_Отделы.html", HelpFileSubPathType.CfgGasKit);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_DEPARTMENT: return new HelpPagePathItem("РК9\\Экран_Отдел.html", HelpFileSubPathType.CfgGasKit);
        // The unit-controller list and editor share Контроллеры.html under CfgEquip.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_UNITCONTROLLERCONFIGURATOR: return new HelpPagePathItem("РК9\\Контроллеры.html", HelpFileSubPathType.CfgEquip);
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_UNITCONTROLLER: return new HelpPagePathItem("РК9\\Контроллеры.html", HelpFileSubPathType.CfgEquip);
        // The versions screen uses CfgGasKit, although its file name has no Экран_ prefix.
        case VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_VERSIONCONFIGURATOR: return new HelpPagePathItem("РК9\\Версии.html", HelpFileSubPathType.CfgGasKit);
        // The admin include members and the numbered ADMIN_OTHER members below return the shared
        // not-found item. The listed numbers have gaps, and any ADMIN_OTHER member without a case
        // would get the empty fallback instead.
        case VelveTo.Authorization.UiScreens.admin_include_for_normal_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.admin_include_for_system_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1016_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1023_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1024_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1029_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1032_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1038_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1044_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1047_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1054_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1055_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1060_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1061_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1062_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1063_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1064_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1072_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1073_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1074_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1075_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_ADMIN_OTHER_1076_UNKNOWN: return m_UndefinedPagePath;

        // Экраны РП:
        // ---------------------------
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_SALES: return new HelpPagePathItem("РП9\\Экран_Продажи.html", HelpFileSubPathType.Pos);
        // Operator screens: every case from here to the COMMON and module-state screens uses the
        // РП9 prefix and sub-path type Pos, the same type as the report entries and the not-found
        // item.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_BASKET: return new HelpPagePathItem("РП9\\Экран_Корзина.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LEGACY_SALES: return new HelpPagePathItem("РП9\\Экран_Продажи_на_постах.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_SHIFT: return new HelpPagePathItem("РП9\\Экран_Смена.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_PUMPPARAMS: return new HelpPagePathItem("РП9\\Экран_Переключение_емкостей.html", HelpFileSubPathType.Pos);
        // The fuel-price screen and the fuel-price document screen on the next line share one
        // page.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FUELPRICES: return new HelpPagePathItem("РП9\\Экран_Цены_на_топливо.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FUELPRICESDOCUMENT: return new HelpPagePathItem("РП9\\Экран_Цены_на_топливо.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FUELINCOME: return new HelpPagePathItem("РП9\\Экран_Приход_топлива.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FUELDECOME: return new HelpPagePathItem("РП9\\Экран_Отгрузка_топлива.html", HelpFileSubPathType.Pos);
        // The counters-editor and counters screens share Экран_Счетчики_ТРК.html.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_COUNTERSEDITOR: return new HelpPagePathItem("РП9\\Экран_Счетчики_ТРК.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_COUNTERS: return new HelpPagePathItem("РП9\\Экран_Счетчики_ТРК.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GOODS: return new HelpPagePathItem("РП9\\Экран_Товарные_справочники.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_PUMPS: return new HelpPagePathItem("РП9\\Экран_Посты.html", HelpFileSubPathType.Pos);
        // screen_OPERATOR_POS maps to Главное_меню_и_навигация.html, a file not named after the
        // screen.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_POS: return new HelpPagePathItem("РП9\\Главное_меню_и_навигация.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FUELMOVEMENT: return new HelpPagePathItem("РП9\\Экран_Движение_топлива.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LOCAL_PROCESSING: return new HelpPagePathItem("РП9\\Экран_Локальный_процессинг.html", HelpFileSubPathType.Pos);
        // The local-processing sub-screens sit one folder deeper, under
        // Экран_Локальный_процессинг. Document and list variants share a page: two cases for
        // Карты.html and two for Группы_карт.html.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDSDOCUMENT: return new HelpPagePathItem("РП9\\Экран_Локальный_процессинг\\Карты.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDS: return new HelpPagePathItem("РП9\\Экран_Локальный_процессинг\\Карты.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPSDOCUMENT: return new HelpPagePathItem("РП9\\Экран_Локальный_процессинг\\Группы_карт.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPS: return new HelpPagePathItem("РП9\\Экран_Локальный_процессинг\\Группы_карт.html", HelpFileSubPathType.Pos);
        // The office document screens each map to their own Экран_документа_ page, one per
        // document kind.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_REPRICE: return new HelpPagePathItem("РП9\\Экран_документа_Переоценка.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_WRITEOFF: return new HelpPagePathItem("РП9\\Экран_документа_Списание.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_MOVE: return new HelpPagePathItem("РП9\\Экран_документа_Передача.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_SUPPLY: return new HelpPagePathItem("РП9\\Экран_документа_Приход.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_RETURN: return new HelpPagePathItem("РП9\\Экран_документа_Возврат.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_INVENTORY: return new HelpPagePathItem("РП9\\Экран_документа_Инвентаризация.html", HelpFileSubPathType.Pos);
        // The GASKIT_GOODS_RESERVES_PAGE screen and the REMAININGFUEL screen share
        // Экран_Остатки_топлива.html.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GASKIT_GOODS_RESERVES_PAGE: return new HelpPagePathItem("РП9\\Экран_Остатки_топлива.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_REMAININGFUEL: return new HelpPagePathItem("РП9\\Экран_Остатки_топлива.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_PROBLEMSTATUSES: return new HelpPagePathItem("РП9\\Экран_Проблемы.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_CASHRESULTS: return new HelpPagePathItem("РП9\\Экран_Кассовые_итоги.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GKDDATATRANSMIT: return new HelpPagePathItem("РП9\\Экран_Передача_GKD-данных.html", HelpFileSubPathType.Pos);
        // The general page for the reports screen itself. The individual report variants get
        // separate suffixed keys in AddGasKitReportPagePaths, and a lookup for a suffixed key that
        // is not listed there does not fall back to this page.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GASKIT_REPORTS: return new HelpPagePathItem("РП9\\Экран_Отчеты.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_DEPOSITATION: return new HelpPagePathItem("РП9\\Экран_Внесение.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FISCALREG_FREECHEQUE: return new HelpPagePathItem("РП9\\Экран_Свободный_чек.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_PAYOUT: return new HelpPagePathItem("РП9\\Экран_Выплата.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GOODS_RETURN: return new HelpPagePathItem("РП9\\Экран_Возврат_товара.html", HelpFileSubPathType.Pos);
        // The three goods-return sub-screens live in a Возврат_товара subfolder, unlike the
        // top-level page of the main return screen above.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GOODS_RETURN_SELECTOR: return new HelpPagePathItem("РП9\\Возврат_товара\\Список_возврата_товаров.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GOODS_RETURN_WITH_CHEQUE: return new HelpPagePathItem("РП9\\Возврат_товара\\Оформление_возврата_товаров_по_чеку.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GOODS_RETURN_WITHOUT_CHEQUE: return new HelpPagePathItem("РП9\\Возврат_товара\\Оформление_свободного_возврата_товаров.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_JOURNAL: return new HelpPagePathItem("РП9\\Экран_Журнал_товарных_документов.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_FISCALREG_CORRECTIONCHEQUE: return new HelpPagePathItem("РП9\\Экран_Чек_коррекции.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_TEST_FILLING: return new HelpPagePathItem("РП9\\Экран_Прокачка.html", HelpFileSubPathType.Pos);
        // The seven OFFICE_CATALOGS members here and the seven OFFICE_DICTIONARIES members below
        // form pairs that map to identical pages. For example, OFFICE_CATALOGS_GOODS and
        // OFFICE_DICTIONARIES_GOODS both give Экран_справочника_Товары.html, so renaming one of
        // these pages means editing two lines.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_COUNTRIES: return new HelpPagePathItem("РП9\\Экран_справочника_Страны.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_DEPARTMENTS: return new HelpPagePathItem("РП9\\Экран_справочника_Отделы.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_GOODS: return new HelpPagePathItem("РП9\\Экран_справочника_Товары.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_MEASUREUNITS: return new HelpPagePathItem("РП9\\Экран_справочника_Единицы_измерения.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_STORES: return new HelpPagePathItem("РП9\\Экран_справочника_Магазины.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_SUPPLIERS: return new HelpPagePathItem("РП9\\Экран_справочника_Поставщики.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_CATALOGS_WAREHOUSES: return new HelpPagePathItem("РП9\\Экран_справочника_Склады.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_COUNTRIES: return new HelpPagePathItem("РП9\\Экран_справочника_Страны.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_DEPARTMENTS: return new HelpPagePathItem("РП9\\Экран_справочника_Отделы.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_GOODS: return new HelpPagePathItem("РП9\\Экран_справочника_Товары.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_MEASUREUNITS: return new HelpPagePathItem("РП9\\Экран_справочника_Единицы_измерения.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_STORES: return new HelpPagePathItem("РП9\\Экран_справочника_Магазины.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_SUPPLIERS: return new HelpPagePathItem("РП9\\Экран_справочника_Поставщики.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_WAREHOUSES: return new HelpPagePathItem("РП9\\Экран_справочника_Склады.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_GKDDATATRANSMITSTATUS: return new HelpPagePathItem("РП9\\Экран_Передача_GKD_данных.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_XML_EXPORT: return new HelpPagePathItem("РП9\\Экран_Экспорт_данных.html", HelpFileSubPathType.Pos);
        // The two COMMON screens are mapped within the operator section, so they also get РП9
        // paths and Pos.
        case VelveTo.Authorization.UiScreens.screen_COMMON_SYSTEMINIT: return new HelpPagePathItem("РП9\\Экран_Состояние_GasKit.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_COMMON_ABOUT: return new HelpPagePathItem("РП9\\Экран_О_программе.html", HelpFileSubPathType.Pos);
        // The module-state screens under РП9 are separate from the configurator's module screens,
        // which use РК9 and CfgGasKit.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_MODULES_STATE_DATA: return new HelpPagePathItem("РП9\\Экран_Модули.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_MODULE_STATE_SALES_SERVER: return new HelpPagePathItem("РП9\\Экран_Состояние_модуля_сервер_продаж.html", HelpFileSubPathType.Pos);
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_MODULE_STATE_DB_SERVER: return new HelpPagePathItem("РП9\\Экран_Сервер_базы_данных.html", HelpFileSubPathType.Pos);
        // The operator include members and the numbered OPERATOR_OTHER members below get the
        // shared not-found item. AddCommonPagePaths stores that item under their names whenever
        // its PageName is non-empty.
        case VelveTo.Authorization.UiScreens.operator_include_for_normal_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.operator_include_for_system_use_UiScreens_Dispatcher_Action: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10003_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10006_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10007_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10010_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10011_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10014_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10016_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10020_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10026_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10028_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10036_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10038_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10040_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10042_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10044_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10046_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10048_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10049_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10050_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10051_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10056_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10057_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10061_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10062_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10069_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10070_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10072_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10073_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10075_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10085_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10089_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10090_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10091_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10092_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10094_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10097_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10098_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10099_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10100_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10101_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10102_UNKNOWN: return m_UndefinedPagePath;
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10103_UNKNOWN: return m_UndefinedPagePath;
        // Last explicit case. Any UiScreens value not matched above leaves the switch and reaches
        // the return below.
        case VelveTo.Authorization.UiScreens.screen_OPERATOR_OTHER_10104_UNKNOWN: return m_UndefinedPagePath;
      }
      // Fallback for values without a case: a new item with an empty path and
      // HelpFileSubPathType.Undefined, distinct from the shared not-found item. It is the only
      // empty path literal in the class. AddCommonPagePaths skips items whose PageName is null or
      // empty, and a screen with no table entry is answered at lookup time with
      // m_UndefinedPagePath instead.
      return new HelpPagePathItem("", HelpFileSubPathType.Undefined);
    }
  }
}
