/*
 * On-screen numeric keypad that turns button clicks into simulated key presses through an
 * IInputSim resolved from the IoC container; the resolve is skipped in the designer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using LibCsServices.InputSim;
using Catel.IoC;
using CoreCs.Containers;
using WindowsInput.Native;

namespace GasKitUI.Views.Pos
{
  public partial class NumericKeyboardControl : UserControl
  {
    private readonly IInputSim m_InputSim;

    public NumericKeyboardControl()
    {
      InitializeComponent();
      if (DesignerProperties.GetIsInDesignMode(this))
        return;
      m_InputSim = IoC.Instance.ResolveType<IInputSim>();
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
      var button = sender as Button;
      if (button == null)
        return;

      string content = button.Content.ToString();
      if (string.IsNullOrEmpty(content))
        return;

      ushort num;
      var result = ushort.TryParse(content, out num);

      if (!result)
        return;
      // Digit buttons map onto numpad virtual keys starting at 96 (NUMPAD0), so "7" gives 103,
      // which is NUMPAD7. Content that does not parse as a number sends nothing.
      var key = (VirtualKeyCode)(96 + num);

      m_InputSim.InputKeyPress(key);
    }

    private void Button_ClickDot(object Sender, RoutedEventArgs E)
    {
      m_InputSim.InputKeyPress(VirtualKeyCode.DECIMAL);
    }

    private void Button_ClickBackspace(object Sender, RoutedEventArgs E)
    {
      m_InputSim.InputKeyPress(VirtualKeyCode.BACK);
    }
  }
}
