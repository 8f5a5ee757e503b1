/*
 * Maps a ValidPermissions restriction to the PermissionValue entries it allows. IsValid checks one
 * value and GetAvailablePermissions lists the choices offered to a control. For the editor kinds,
 * IsValid works by exclusion, so any PermissionValue member not named in those cases passes.
 */
using System.Collections.Generic;
using ObraLix.Models.Configuration.AccessRole;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    /// <summary>
    /// Stateless. Every result depends only on its arguments.
    /// </summary>
    public static class PermissionsHelper
    {
        /// <summary>
        /// Проверяет, можно ли использовать данное значение в разрешениях ограниченного типа
        /// </summary>
        public static bool IsValid(PermissionValue? Value, ValidPermissions Restrictions)
        {
            if (Value == null)
            {
                // No selection counts as invalid under every restriction.
                return false;
            }

            // Invalid on either side rejects the value before MixedNode is considered.
            if (Value == PermissionValue.Invalid || Restrictions == ValidPermissions.Invalid)
            {
                return false;
            }

            if (Restrictions == ValidPermissions.MixedNode)
            {
                // A mixed node accepts any value except Invalid, including Undefined.
                return true;
            }

            switch (Restrictions)
            {
                    case ValidPermissions.Simple:
                    // Simple allows only NoAccess and HasAccess. For example, Read gives false.
                    return Value == PermissionValue.NoAccess ||
                           Value == PermissionValue.HasAccess;
                    case ValidPermissions.SimpleWithPassword:
                    return Value == PermissionValue.NoAccess ||
                           Value == PermissionValue.EditWithPassword;
                    case ValidPermissions.SimpleWithUndefined:
                    return Value == PermissionValue.NoAccess ||
                           Value == PermissionValue.HasAccess || 
                           Value == PermissionValue.Undefined;
                    case ValidPermissions.Editor:
                    // Editor rejects EditWithPassword, ReHold, HasAccess and Undefined. For
                    // example, Read, Edit and NoAccess give true.
                    return Value != PermissionValue.EditWithPassword && Value != PermissionValue.ReHold &&
                        Value != PermissionValue.HasAccess && Value != PermissionValue.Undefined;
                    case ValidPermissions.EditorWithPassword:
                    // Like Editor, but EditWithPassword is also allowed.
                    return Value != PermissionValue.HasAccess && Value != PermissionValue.ReHold &&
                        Value != PermissionValue.Undefined;
                    case ValidPermissions.EditorReHold:
                    // Like Editor, but ReHold is also allowed.
                    return Value != PermissionValue.HasAccess && Value != PermissionValue.EditWithPassword &&
                        Value != PermissionValue.Undefined;
            }

            // A restriction value not handled above is treated as allowing nothing.
            return false;
        }

        /// <summary>
        /// В соответствии с ограничениями определяет возможные и допустимые значения для элементов управления
        /// </summary>
        public static IList<PermissionValue?> GetAvailablePermissions(ValidPermissions Restrictions)
        {
            // Values appear in the order they are added, with NoAccess first whenever it is
            // present.
            var result = new List<PermissionValue?>();

            // Добавление отказа в доступе для всех, кроме недопустимых разрешений
            if (Restrictions != ValidPermissions.Invalid)
            {
                // An Invalid restriction gets an empty list.
                result.Add(PermissionValue.NoAccess);
            }

            switch (Restrictions)
            {
                    case ValidPermissions.MixedNode:
                    // The mixed node list adds Undefined, HasAccess, Read, Edit, EditWithPassword
                    // and ReHold after NoAccess.
                    result.Add(PermissionValue.Undefined);
                    result.Add(PermissionValue.HasAccess);
                    result.Add(PermissionValue.Read);
                    result.Add(PermissionValue.Edit);
                    result.Add(PermissionValue.EditWithPassword);
                    result.Add(PermissionValue.ReHold);
                    break;
                    case ValidPermissions.Simple:
                    result.Add(PermissionValue.HasAccess);
                    break;
                    case ValidPermissions.SimpleWithUndefined:
                    result.Add(PermissionValue.HasAccess);
                    result.Add(PermissionValue.Undefined);
                    break;
                    case ValidPermissions.SimpleWithPassword:
                    result.Add(PermissionValue.EditWithPassword);
                    break;
                    case ValidPermissions.Editor:
                    // The three editor kinds share Read and Edit, and then add at most one extra
                    // value. For example, EditorReHold gives NoAccess, Read, Edit, ReHold.
                    case ValidPermissions.EditorWithPassword:
                    case ValidPermissions.EditorReHold:
                    result.Add(PermissionValue.Read);
                    result.Add(PermissionValue.Edit);
                    if (Restrictions == ValidPermissions.EditorWithPassword)
                    {
                        result.Add(PermissionValue.EditWithPassword);
                    }
                    if (Restrictions == ValidPermissions.EditorReHold)
                    {
                        result.Add(PermissionValue.ReHold);
                    }
                    break;
            }

            return result;
        }
    }
}
