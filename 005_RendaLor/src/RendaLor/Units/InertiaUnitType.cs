/*
 * Unit choices for inertia, with no converter or list attributes attached.
 */
namespace RendaLor.Units {
  using System;

  [global::System.Serializable]
  public enum InertiaUnitType { lbinss, Kgmm };
}
