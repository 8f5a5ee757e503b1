/*
 * Exposes the user and workplace of a user-not-in-shift problem as bindable values from
 * ParamsValue. InitValues casts the current params and substitutes shared invalid ids when the
 * cast fails. It then raises a change notification for both properties.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class UserInfo : ParamsInfo
   {
      public UserInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CUser>> UserId { get; private set; }
      public IValue<Id<CWorkPlace>> WorkPlaceId { get; private set; }

      /// <summary>
      /// Static fallbacks shared by every UserInfo; both this one and the workplace fallback hold
      /// Invalid ids.
      /// </summary>
      private static readonly IValue<Id<CUser>> m_InvalidUserId =
         new DispatcherEditableValue<Id<CUser>>(Id<CUser>.Invalid);
      private static readonly IValue<Id<CWorkPlace>> m_InvalidWorkPlaceId =
         new DispatcherEditableValue<Id<CWorkPlace>>(Id<CWorkPlace>.Invalid);

      protected override void InitValues()
      {
         // A null result or any params other than IProblemUserNotInShiftParams switches both
         // properties to fallbacks together, so the two never come from different sources.
         var Params = ParamsValue.GetVal() as IProblemUserNotInShiftParams;

         if (Params == null)
         {
            UserId = m_InvalidUserId;
            WorkPlaceId = m_InvalidWorkPlaceId;
         }
         else
         {
            UserId = Params.UserId;
            WorkPlaceId = Params.WorkPlaceId;
         }
         this.RaisePropertyChanged(() => UserId);
         this.RaisePropertyChanged(() => WorkPlaceId);
      }
   }
}
