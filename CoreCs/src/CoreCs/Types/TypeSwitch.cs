/*
 * Runs type-based actions on an object: each case maps the object to an action or null, Switch
 * runs every non-null action in case order, and the default runs only when no case matched.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CoreCs.Types
{
   /// <summary>
   /// http://dotnetperls.com/typeswitch
   /// </summary>
   public class TypeSwitch
   {

      public delegate Action CaseAction(Object Obj);
      public delegate Action<Object> DefaultAction(Object Obj);

      public TypeSwitch(DefaultAction Default, params CaseAction[] Cases)
      {
         m_Cases = Cases ?? new CaseAction[0];
         // Default is a factory whose argument is ignored (Switch passes null) and which returns
         // the action; a null Default becomes a no-op.
         m_Default = Default ?? (Null => Obj => { });
      }

      public void Switch(Object Obj)
      {
         // All cases are evaluated before any action runs, and every match runs, e.g. Case<String>
         // and Case<Object> both fire for "x".
         var innerAction = (from @case in m_Cases select @case(Obj))
            .Where(action => action != null)
            .ToList();
         if (innerAction.Any())
         {
            innerAction.ForEach( t => t() );
            return;
         }
         m_Default(null)(Obj);
      }

      public static DefaultAction Default(Action<Object> Action)
      {
         return Null => Obj => Action(Obj); 
      }

      public static CaseAction Case<T>(Action<T> Action)
      {
         // Obj is T is false for null, so a null object matches no case and reaches the default.
         return Obj => (Obj is T) ? () => Action((T)Obj) : (Action)null;
      }

      private readonly CaseAction[] m_Cases;
      private readonly DefaultAction m_Default;
   }
}
