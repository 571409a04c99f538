/*
 * Carries the outcome of trying to add a figure to a warband: a success flag, a violation type, a
 * WarbandFigure reference, and flags for whether the warband's alignment or figure count limit
 * changed. A new instance starts as a success with violation type None, no figure and both flags
 * false.
 */
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Models {
    public class WarbandFigureAdditionResult {

        #region Instance Fields
            private bool _AdditionSucceeded;
            private WarbandFigureAdditionViolationType _WarbandFigureAdditionViolationType;
            private WarbandFigure _WarbandFigure;
            private bool _IsWarbandAlignmentChanged;
            private bool _IsWarbandFigureCountLimitChanged;
        #endregion

            public bool AdditionSucceeded { get { return _AdditionSucceeded; }  set { _AdditionSucceeded = value; } }
            public WarbandFigureAdditionViolationType WarbandFigureAdditionViolationType { get { return _WarbandFigureAdditionViolationType; } set { _WarbandFigureAdditionViolationType = value; } }
            public WarbandFigure WarbandFigure { get { return _WarbandFigure; } set { _WarbandFigure = value; } }
            public bool IsWarbandAlignmentChanged { get { return _IsWarbandAlignmentChanged; } set { _IsWarbandAlignmentChanged = value; } }
            public bool IsWarbandFigureCountLimitChanged { get { return _IsWarbandFigureCountLimitChanged; } set { _IsWarbandFigureCountLimitChanged = value; } }

            public WarbandFigureAdditionResult() {
                // Setting a violation type does not clear this flag, so a failed addition must set
                // AdditionSucceeded to false on its own.
                AdditionSucceeded = true;
                WarbandFigureAdditionViolationType = WarbandFigureAdditionViolationType.None;
                WarbandFigure = null;
                IsWarbandAlignmentChanged = false;
                IsWarbandFigureCountLimitChanged = false;
            }
    }
}
