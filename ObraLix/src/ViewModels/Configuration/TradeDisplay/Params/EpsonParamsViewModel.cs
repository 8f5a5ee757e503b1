/*
 * Wraps an Epson trade-display parameter model in three editors: display height, display width and
 * the ATOL-page flag. Each editor starts from the model's current value and writes user changes
 * back through the matching model setter. The editors are built once in the constructor and never
 * replaced, so bindings can hold them for the life of the view model.
 */
using ObraLix.Models.Configuration.TradeDisplay.Params;
using Catel.Data;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace ObraLix.ViewModels.Configuration.TradeDisplay.Params
{
/**
 * @brief  Ftp_0_1::Params::Epson model.
 */
public class EpsonParamsViewModel : ObraLix.ViewModels.GkViewModelBase
{
    #region FIELDS

    /*
     * @Brief  Model.
     */
    private readonly IEpsonParams m_Params;
    #endregion FIELDS

    #region CONSTRUCTORS Destructor

    public EpsonParamsViewModel(IEpsonParams Params , IValueEditorFactory ValueEditorFactory)
    {
        // Both arguments are checked before any editor is built, because the editor lambdas close
        // over m_Params and the factory is used right away.
        Catel.Argument.IsNotNull("Params", Params);
        Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

        m_Params = Params;

        // Height starts from the model's value and is written through SetHeightDisp. The string
        // labels the operation, and Async() configures the editor before Build().
        HeightDisp = ValueEditorFactory.Create<uint?>(
            m_Params.HeightDisp , param => m_Params.SetHeightDisp(param) , "Epson_SetHeightDisp" )
            .Async().Build();

        WidthDisp = ValueEditorFactory.Create<uint?>(
            m_Params.WidthDisp , param => m_Params.SetWidthDisp(param) , "Epson_SetWidthDisp" )
            .Async().Build();

        // Nullable bool, so the editor can also hold an unset state, just as the two uint? editors
        // can.
        IsUseAtolPage = ValueEditorFactory.Create<bool?>(
            m_Params.IsUseAtolPage , param => m_Params.SetIsUseAtolPage(param) , "Epson_SetIsUseAtolPage" )
            .Async().Build();
    }
    #endregion CONSTRUCTORS Destructor

    #region PROPERTIES

    //! Высота буфера дисплея в строках. 
    public IValueEditor<uint?> HeightDisp
    {
        get;
        private set;
    }

    //! Ширина буфера дисплея в символах. 
    public IValueEditor<uint?> WidthDisp
    {
        get;
        private set;
    }

    //! Флаг использования АТОЛ страницы дисплея. @note На нефискальных устройствах страница всегда не используется. 
    public IValueEditor<bool?> IsUseAtolPage
    {
        get;
        private set;
    }
    #endregion PROPERTIES
}
}
