/*
 * Defines an empty service class with only a parameterless constructor.
 */
namespace GkLogViewLib.Services
{
  class ViewModelDeliveryService
  {
    public ViewModelDeliveryService()
    {
    }
  }
}
