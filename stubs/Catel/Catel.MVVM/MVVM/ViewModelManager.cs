// Stand-in for Catel (Catel.MVVM): the live view models, to tell those marked
// [InterestedIn] about the property changes and executed commands of others.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Catel.MVVM
{
    internal static class ViewModelManager
    {
        private static readonly List<WeakReference> s_ViewModels = new List<WeakReference>();
        private static readonly Dictionary<Type, Type[]> s_InterestedIn = new Dictionary<Type, Type[]>();

        public static void Register(ViewModelBase viewModel)
        {
            if (GetInterestedIn(viewModel.GetType()).Length == 0)
                return;
            lock (s_ViewModels)
            {
                s_ViewModels.RemoveAll(w => !w.IsAlive);
                s_ViewModels.Add(new WeakReference(viewModel));
            }
        }

        public static void Unregister(ViewModelBase viewModel)
        {
            lock (s_ViewModels)
                s_ViewModels.RemoveAll(w => !w.IsAlive || ReferenceEquals(w.Target, viewModel));
        }

        public static void OnPropertyChanged(ViewModelBase source, string propertyName)
        {
            foreach (var listener in GetInterested(source))
                listener.NotifyViewModelPropertyChanged(source, propertyName);
        }

        public static void OnCommandExecuted(ViewModelBase source, ICatelCommand command, object commandParameter)
        {
            foreach (var listener in GetInterested(source))
                listener.NotifyViewModelCommandExecuted(source, command, commandParameter);
        }

        private static List<ViewModelBase> GetInterested(ViewModelBase source)
        {
            List<ViewModelBase> viewModels;
            lock (s_ViewModels)
            {
                if (s_ViewModels.Count == 0)
                    return new List<ViewModelBase>();
                viewModels = s_ViewModels.Select(w => w.Target as ViewModelBase).Where(v => v != null && !ReferenceEquals(v, source)).ToList();
            }
            var sourceType = source.GetType();
            return viewModels.Where(v => GetInterestedIn(v.GetType()).Any(t => t.IsAssignableFrom(sourceType))).ToList();
        }

        private static Type[] GetInterestedIn(Type type)
        {
            lock (s_InterestedIn)
            {
                Type[] types;
                if (!s_InterestedIn.TryGetValue(type, out types))
                {
                    types = type.GetCustomAttributes<InterestedInAttribute>(true).Select(a => a.ViewModelType).ToArray();
                    s_InterestedIn[type] = types;
                }
                return types;
            }
        }
    }
}
