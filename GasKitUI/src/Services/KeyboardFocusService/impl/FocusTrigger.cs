/*
 * Bundles a tagged set of focus-change conditions with a set of actions. A controller calls Check
 * with the old and new focused elements and, only if it returns true, calls Do with the same pair.
 * Conditions and actions run in the order they were added, and a trigger with no conditions passes
 * every check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace GasKitUI.Services.KeyboardFocusService.impl
{
    internal class FocusTrigger: IFocusTrigger
    {
        public FocusTrigger(string Tag)
        {
            this.Tag = Tag;
        }

        public string Tag { get; private set; }

        public void AddCondition(Func<IInputElement, IInputElement, bool> Conditon)
        {
            m_Conditions.Add(Conditon);
        }

        public void AddAction(Action<IInputElement, IInputElement> Action)
        {
            m_Actions.Add(Action);
        }

        public bool Check(IInputElement Old, IInputElement New)
        {
            // All stops at the first condition that returns false, so later conditions are not
            // called; an empty list yields true.
            return m_Conditions.All(condition => condition(Old, New));
        }

        public void Do(IInputElement Old, IInputElement New)
        {
            m_Actions.ForEach(Action => Action(Old, New));
        }

        private readonly List<Func<IInputElement, IInputElement, bool>> m_Conditions =
            new List<Func<IInputElement, IInputElement, bool>>();

        private readonly List<Action<IInputElement, IInputElement>> m_Actions =
            new List<Action<IInputElement, IInputElement>>();
    }
}
