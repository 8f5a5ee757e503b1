/*
 * Three-step editing contract: begin an edit, then either commit it or fall back.
 */
namespace CoreCs.Values.common.ValueEditor;

public interface ICanFallback {
  void StartEditing();
  void Commit();
  void FallBack();
}
