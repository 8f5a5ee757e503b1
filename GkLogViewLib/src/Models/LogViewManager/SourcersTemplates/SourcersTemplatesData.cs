/*
 * Serializable snapshots of sourcer templates are built top-down. TemplatesManagerData walks a
 * list of templates. TemplateData copies each template's name and walks its sourcers. SourcerData
 * copies each sourcer's name, expansion state, color and six level flags out of the parameter
 * objects. The same log is passed down through all three constructors, and trace output is written
 * only by TemplateData and SourcerData. The structs keep plain values and lists rather than the
 * parameter objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

using CoreCli.Log;

using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
{
    //==============================================================================
    //      SourcerData
    //==============================================================================
    [Serializable]
    public struct SourcerData
    {
        public string   Name            { get; set; }
        public bool     IsExpanded      { get; set; }
        public Color    Color           { get; set; }
        public bool     ShowDebug       { get; set; }
        public bool     ShowTrace       { get; set; }
        public bool     ShowInfo        { get; set; }
        public bool     ShowWarning     { get; set; }
        public bool     ShowError       { get; set; }
        public bool     ShowFatal       { get; set; }

        //------------------------------------------------------------------------------
        //------------------------------------------------------------------------------
        public SourcerData ( ISourcerParams SourcerParams, ILog Log) : this()
        {
            // Each value is read through the matching parameter's Value, so the struct stores the
            // value at this moment. A null SourcerParams, or a null parameter on it, throws here.
            Name        = SourcerParams.Name.Value;
            IsExpanded  = SourcerParams.IsExpanded.Value;
            Color       = SourcerParams.Color.Value;

            ShowDebug   = SourcerParams.ShowDebug.Value;
            ShowTrace   = SourcerParams.ShowTrace.Value;
            ShowInfo    = SourcerParams.ShowInfo.Value;
            ShowWarning = SourcerParams.ShowWarning.Value;
            ShowError   = SourcerParams.ShowError.Value;
            ShowFatal   = SourcerParams.ShowFatal.Value;

            // The trace lines, including the ForLog formatting, are produced only when
            // Logs.IsTrace allows it for this log.
            if (Logs.IsTrace( Log))
            {
                Log.Trace( "TemplatesManagerData() - storing sourcer '{0}'", Name);
                Log.Trace( ForLog());
            }
        }

        //------------------------------------------------------------------------------
        public string ForLog ()
        {
            // Gives the color followed by one ToCase result per level flag, in the order debug,
            // trace, info, warning, error and fatal, with no separators between the six.
            return ( string.Format( "Color: {0}, {1}{2}{3}{4}{5}{6}", Color, ShowDebug.ToCase( "d"), ShowTrace.ToCase( "t"), ShowInfo.ToCase( "i"), ShowWarning.ToCase( "w"), ShowError.ToCase( "e"), ShowFatal.ToCase( "f")) );
        }
    } // struct SourcerData

    //==============================================================================
    //      TemplateData
    //==============================================================================
    [Serializable]
    public struct TemplateData 
    {
        public string                   Name        { get; set; }
        public List<SourcerData>        SourcersData{ get; set; }

        //------------------------------------------------------------------------------
        public TemplateData ( ISourcersTemplate Template, ILog Log) : this()
        {
            // The list is created before anything else, so it is never null, and a template with
            // no sourcers gives an empty list.
            SourcersData = new List<SourcerData> ();
            Name = Template.Name.Value;

            if (Logs.IsTrace( Log))
            {
                Log.Trace( "TemplateData() - storing template '{0}'", Name);
            }

            // Sourcers are copied in enumeration order, so the stored list keeps the template's
            // order.
            foreach (var sourcerParams in Template.Sourcers)
            {
                SourcersData.Add( new SourcerData( sourcerParams, Log));
            }
        }
    } // struct TemplateData

    //==============================================================================
    //      TemplatesManagerData
    //==============================================================================
    [Serializable]
    public struct TemplatesManagerData 
    {
        public List<TemplateData>   TemplatesData   { get; set; }

        //------------------------------------------------------------------------------
        public TemplatesManagerData ( IList<ISourcersTemplate> Templates, ILog Log) : this()
        {
            // An empty Templates list gives an empty but non-null TemplatesData, while a null
            // Templates throws in the foreach.
            TemplatesData = new List<TemplateData> ();

            // Each template is converted with the same log, so the trace output for all templates
            // and their sourcers goes to one log.
            foreach (var template in Templates)
            {
                TemplatesData.Add( new TemplateData ( template, Log));
            }
        }
    } // struct TemplatesManagerData

} // namespace
