/*
 * Getters for one protocol's connection settings (an IP string, a password string and numeric
 * identifiers), delivered through updatable holders.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkDomsParams {

    void GetDomsIP(IUpdatableValue<string> Value);

    void GetPosPassword(IUpdatableValue<string> Value);

    void GetCountryCode(IUpdatableValue<uint?> Value);

    void GetPosId(IUpdatableValue<uint?> Value);

    void GetPriceGroupId(IUpdatableValue<uint?> Value);
  }
}
