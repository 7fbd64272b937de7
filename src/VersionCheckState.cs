/*
 * Five states a check can take; NOT_CHECKED is zero, the default value.
 */
namespace SolveRen {
    public enum VersionCheckState {
        NOT_CHECKED,
        CHECKING,
        ERROR,
        OK,
        NEWER_ON_SERVER
    }
}
