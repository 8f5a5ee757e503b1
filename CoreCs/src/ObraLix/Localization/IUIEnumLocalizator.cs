/*
 * Turns an enum value into a localized string.
 */
using System;

namespace ObraLix.Localization;

public interface IUIEnumLocalizator {
  string Localize(Enum Message);
}
