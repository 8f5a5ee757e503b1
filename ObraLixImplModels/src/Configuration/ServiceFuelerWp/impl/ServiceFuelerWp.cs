/*
 * Models one service fueler workplace: it caches the comment and device identificator read from a
 * configurator and forwards edits back to that configurator. UpdateData fetches the item by Id and
 * has it fill the two cached values. The setters do not touch the cache and go straight to the
 * workplace configurator. Within this class the cached values are written only by UpdateData, so
 * an edit shows there only after the next update.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.ServiceFuelerWp;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ServiceFuelerWp.impl
{
	internal class ServiceFuelerWp : ConfiguratorModel<CWorkPlace, IGkConfigurator<CWorkPlace>>, IServiceFuelerWp
	{
		private readonly IGkServiceFuelerWpConfigurator m_GkServiceFuelerWpConfigurator;
		private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_DeviceIdentificator = new ValidatableValue<string>();

		public ServiceFuelerWp(Id<CWorkPlace> Id, IGkConfigurator<CWorkPlace> GkServiceFuelerWpConfigurator, ILog Log) : base(Id, GkServiceFuelerWpConfigurator, Log)
		{
		    // The same configurator object serves the base model through the general interface and
		    // the setters through this one. The setters require it to implement
		    // IGkServiceFuelerWpConfigurator, because the 'as' cast gives null otherwise.
		    m_GkServiceFuelerWpConfigurator = GkServiceFuelerWpConfigurator as IGkServiceFuelerWpConfigurator;
		}

		#region Implementation of IServiceFuelerWp

	    public IValidatableValue<String> Comment
        {
            get { return m_Comment; }
        }

        public IValidatableValue<String> DeviceIdentificator
        {
            get { return m_DeviceIdentificator; }
        }

        protected override void UpdateData(IGkConfigurator<CWorkPlace> GkConfigurator)
        {
            var ServiceFuelerWpG = GkConfigurator.FetchItem(Id) as IGkServiceFuelerWp; 
            // If the item is missing or of another type, both cached values keep their previous
            // contents.
            if (ServiceFuelerWpG == null)
            {
                return;
            }
         
            // Each getter fills the ValidatableValue passed to it instead of returning a value.
            ServiceFuelerWpG.GetComment(m_Comment);
            ServiceFuelerWpG.GetDeviceIdentificator(m_DeviceIdentificator);
        }

        public CoreCli.Result SetComment(string Comment)
        {
            return m_GkServiceFuelerWpConfigurator.SetComment(Id, Comment);
        }

        public CoreCli.Result SetDeviceIdentificator(string DeviceIdentificator)
        {
            return m_GkServiceFuelerWpConfigurator.SetDeviceIdentificator(Id, DeviceIdentificator);
        }

        #endregion
    }
}
