/*
 * Enumerations for how a window opens and which parent background it inherits.
 */
namespace RendaLor {
  public enum Modality { NonModal, Modal, KeepOnTopOfParent }
  public enum InheritParentBkgrnd { None, BgImage, BgColor }
}
