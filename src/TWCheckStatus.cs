/*
 * Six states a check can take; NOT_CHECKED is zero, the enum's default value.
 */
namespace SolveRen {
    public enum TWCheckStatus {
        NOT_CHECKED,
        CHECKING,
        ERROR,
        OK,
        NO_TECHNICIANS,
        HIDDEN
    }
}
