/*
 * Builds fixed sample data shaped like an authentication view model: DesignAuthenticationViewModel
 * fills a list with three DesignUser entries and sets empty user name and password strings. Each
 * DesignUser wraps its display name in a DummyValue and keeps a default Id. Both types are
 * excluded from code coverage.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Tools;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Helpers;
using ObraLix.ViewModels.Sys;
using ObraLix.Services.Message;
using LibCsMvvm.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using LibCsServices.ScreenNavigation;
using CoreCli.Log;
using Catel.IoC;
using GasKitUI;
using GasKitUI.Helpers;

namespace GasKitUI.ViewModels
{
    [ExcludeFromCodeCoverage]
    internal class DesignUser
    {
        public DesignUser(String DisplayName)
        {
            // Id is left at the default of Id<CUser>, so all three sample users carry the same Id.
            Id = default(Id<CUser>);
            DisplayLoginName = new DummyValue<String>(DisplayName);
        }

        public Id<CUser> Id
        {
            get;
            private set;
        }

        public IValue<String> DisplayLoginName
        {
            get;
            private set;
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignAuthenticationViewModel
    {
        public ObservableCollection<DesignUser> AvailableUsers
        {
            get;
            set;
        }

        public String UserName
        {
            get;
            set;
        }

        public String Password
        {
            get;
            set;
        }

        public DesignAuthenticationViewModel()
        {
            var users = new ObservableCollection<DesignUser>();
            users.Add(new DesignUser("Aaa"));
            users.Add(new DesignUser("Bbb"));
            users.Add(new DesignUser("Ccc"));
            AvailableUsers = users;
            // Empty strings rather than null, so anything reading these properties gets a non-null
            // value.
            UserName = "";
            Password = "";
        }
    }
}
