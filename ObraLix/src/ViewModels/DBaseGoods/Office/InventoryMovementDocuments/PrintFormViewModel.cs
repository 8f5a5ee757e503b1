/*
 * Shows a print form in an embedded browser and passes it the screen's JSON data. SetBrowser
 * stores the browser, attaches the error and loading-state listeners and loads the form's URL.
 * Loading-state events are handed to the dispatcher, and the first time a load finishes the data
 * is sent to the page through a sendJsonData script call. Once the script reports back,
 * m_JsFinished stops any further loading-state handling. The Print command prints the browser
 * content and CloseScreen hides the modal; Print relies on SetBrowser having run first.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Helpers;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.Browser;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using ILog = CoreCli.Log.ILog;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments
{
/// <summary>
/// PrintForm ViewModel
/// </summary>
public class PrintFormViewModel : GkViewModelBase
{
    #region Fields

    private readonly IPrintFormScreen m_Screen;

    private readonly IGasKitNavigation m_GasKitNavigation;

    private readonly IDispatcherService m_DispatcherService;

    private IBrowser m_Browser;

    private readonly ILog m_Log;

    /// <summary>
    /// Set when the first finished load starts the script, so the data is sent only once.
    /// </summary>
    private bool m_PageLoaded;

    /// <summary>
    /// Set on the dispatcher when the script callback arrives; after that, loading-state changes
    /// are ignored.
    /// </summary>
    private bool m_JsFinished;

    /// <summary>
    /// These proxies attach and detach handlers on a browser supplied later.
    /// </summary>
    private EventHandlerProxy<IBrowser> m_LoadingStateListener;
    private EventHandlerProxy<IBrowser> m_LoadingErrorListener;
    #endregion

    #region .Ctor

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="Screen"></param>
    /// <param name="GasKitNavigation"></param>
    /// <param name="GkCommandFactory"></param>
    /// <param name="DispatcherService"></param>
    /// <param name="AsyncItemsCollectionViewFactory"></param>
    /// <param name="Log"></param>
    public PrintFormViewModel(IPrintFormScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, ILog Log)
    {
        m_Screen = Screen;
        m_GasKitNavigation = GasKitNavigation;
        m_DispatcherService = DispatcherService;

        RegisterCommand(Print = GkCommandFactory.CreateCommand(OnPrintExecute, "Print").Build());
        RegisterCommand(CloseScreen = GkCommandFactory.CreateCommand(OnCloseScreenExecute, "CloseScreen").Build());

        // The listeners are created here but attached only in SetBrowser, because the browser is
        // not known at construction; they are registered for disposal with the view model.
        RegisterDisposable(m_LoadingErrorListener = EventHandlerProxy<IBrowser>.Create<EventHandler<LoadErrorEventArgs>>((X, Handler) => X.LoadError += Handler, (X, Handler) => X.LoadError -= Handler, BrowserOnNaviagationError));
        RegisterDisposable(m_LoadingStateListener = EventHandlerProxy<IBrowser>.Create<EventHandler<LoadingStateChangedEventArgs>>((X, Handler) => X.LoadingStateChanged += Handler, (X, Handler) => X.LoadingStateChanged -= Handler, BrowserOnLoadingStateChanged));
        m_Log = CreateLog(Log);
    }

    #endregion

    #region Properties

    #region Close command

    public ICommand CloseScreen { get; private set; }

    private Result OnCloseScreenExecute()
    {
        m_GasKitNavigation.HideModal();
        return Result.SUCCESS;
    }
    #endregion

    #region Print command

    public ICommand Print { get; private set; }

    private Result OnPrintExecute()
    {
        // m_Browser is assigned only in SetBrowser, so this command depends on that call having
        // happened.
        m_Browser.Print();
        return Result.SUCCESS;
    }
    #endregion

    #endregion

    #region Methods

    private void OnJsExecuted(object Sender, TaskExecutedEventArgs<string, JsResponse> Args)
    {
        m_Log.Debug("OnJsExecuted() - {0} Message:{1}", Args.Result.Success.ToSign("Success"), Args.Result.Message);
        // The flag is written through the dispatcher, the same one that runs
        // OnLoadingStateChanged, which reads it.
        m_DispatcherService.Invoke(() => m_JsFinished = true);
    }

    private string FormatJavaScript()
    {
        // With JsonData {"a":1} this yields sendJsonData({"a":1}); the JSON is inserted as is, so
        // it must be a valid script expression.
        var sendJsonData = string.Format("{0}({1})", "sendJsonData", m_Screen.JsonData);
        return sendJsonData;
    }

    /// <summary>
    /// Установить Browser
    /// </summary>
    /// <param name="Browser"></param>
    public void SetBrowser(IBrowser Browser)
    {
        m_Browser = Browser;
        // Both listeners are attached before Load so the first loading-state change is not missed.
        m_LoadingErrorListener.Subscribe(Browser);
        m_LoadingStateListener.Subscribe(Browser);
        OpenUrl(m_Screen.PrintForm.Url);
    }

    private void OpenUrl(string Url)
    {
        if (m_Log.IsInfo())
            m_Log.Info("OpenUrl() - {0}", Url);
        m_Browser.Load(Url);
    }

    private void BrowserOnLoadingStateChanged(object Sender, LoadingStateChangedEventArgs E)
    {
        // Runs asynchronously on the dispatcher; E.IsLoading is captured so the handler sees this
        // event's value.
        m_DispatcherService.BeginInvoke(() => OnLoadingStateChanged(E.IsLoading));
    }

    private void OnLoadingStateChanged(bool IsLoading)
    {
        // Once the script has finished, nothing more is done.
        if (m_JsFinished)
        {
            m_Log.Debug("OnLoadingStateChanged() - IsLoading:{0}, Js already finished.", IsLoading);
            return;
        }
        // While the page is still loading, the handler waits for a later change with IsLoading
        // false.
        if (IsLoading)
        {
            m_Log.Debug("OnLoadingStateChanged() - IsLoading:{0}.", IsLoading);
            return;
        }

        // Later load completions before the script finishes do nothing, because m_PageLoaded is
        // already true.
        if (!m_PageLoaded)
        {
            m_Log.Debug("OnLoadingStateChanged() - IsLoading:{0}. m_PageLoaded: false -> true. Start Js.", IsLoading);
            m_PageLoaded = true;
            m_Browser.EvaluateScriptAsync(FormatJavaScript(), OnJsExecuted);
        }
    }

    private void BrowserOnNaviagationError(object Sender, LoadErrorEventArgs E)
    {
        // Load errors are only logged; the script is not started and no flags change.
        if (m_Log.IsWarning())
            m_Log.Warning("Failed to load page: {0} Error: {1}", E.FailedUrl, E.ErrorText);
    }

    #endregion
}
}
