using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <configuration_change sc_Comment="Активирована автогенерация текстовок для автофискализации.">
        <cfg_param name="updateNomens">
            active="true"
            idGood="1"
            nomen="1"
            Text="%h%|Ц/ДТ|%|33%//|/%k1%68%
            Цена/Объём
            Стоимость%/%
            %h%|АИ-92|%|35%//|/%k1%68%
            %p2%//|литр
            19.450/19.970
            %p2%//|руб386.90/389.17
            %/%"/>
        <cfg_param name="headerP2"
            tgNum="1"
            text="___________________________
            ___________________________
            f1-0%dt%val%

            ___________________________"/>
        <cfg_param name="headerP7"
            pumpNum="1"
            text="%f1%0testTextF1
            %f0%0text2
            %f0%0"
        <cfg_param name="headerP68"
            printerNum="Цена/Объём
            Стоимость%/%%p2%9 Ц/ДТ%/%.450/19.970руб386.90/389.17
            %/%A1255
            Cash"
            text="%h%|Ц/ДТ|%|33%//|/%k1%68%
            Цена/Объём
            Стоимость%/%19.450/19.970"/>
        <cfg_param name="pumpPositionToIp"/>
    </configuration_change>
    */

    public interface IConfigurationChangeEventInfo : IJsonEventInfo
    {
        /// <summary>
        /// In the sample, the comment comes from the root's sc_Comment attribute.
        /// </summary>
        string Comment { get; }
        /// <summary>
        /// There is one entry per cfg_param. A cfg_param may carry nothing but its name, like the
        /// last one in the sample.
        /// </summary>
        List<ICfgParamChangeSubEventInfo> CfgParams { get; }
    }
}
