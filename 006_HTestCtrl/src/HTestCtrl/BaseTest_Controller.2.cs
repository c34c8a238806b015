using System;

namespace App.Testing {
    public abstract partial class TestPlanRunner {
        // SelectNextStep - in AutoMode, selects the next step after the current one that is
        // enabled and permitted; returns false when there is none
        bool SelectNextStep() {
            for(Int32 j = mCurStep + 1; j <= mThePlan.Count; j++) {
                IInjectorPane step = mThePlan.GetItem(j);
                if(step.IsEnabled && step.IsPermitted) {
                    mCurStep = j;
                    mCurrentStep = step;
                    return true;
                }
            }
            return false;
        }
    }
}
