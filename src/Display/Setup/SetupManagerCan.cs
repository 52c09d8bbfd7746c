/*
 * Holds a flat set of true/false flags, one per setup action such as acquiring, live video, the
 * wizard, tryout, training and zoom; each is settable on its own and starts false.
 */
using System;

namespace Dortevan.Display.Setup
{
    public class SetupManagerCan
    {
        public Boolean Acquire { get; set; }
        /// <summary>
        /// Acquire, AcquireStart and AcquireStop are separate flags; nothing here ties them
        /// together, so setting one leaves the others unchanged.
        /// </summary>
        public Boolean AcquireStart { get; set; }
        public Boolean AcquireStop { get; set; }
        public Boolean AcquireWithTimeout { get; set; }
        public Boolean LiveVideoStart { get; set; }
        public Boolean LiveVideoStop { get; set; }
        public Boolean SelectNextItemInList { get; set; }
        public Boolean SelectPrevItemInList { get; set; }
        public Boolean WizardStart { get; set; }
        public Boolean WizardFinish { get; set; }
        public Boolean TryoutCurrentItem { get; set; }
        public Boolean TryoutOneCycle { get; set; }
        public Boolean TryoutStart { get; set; }
        public Boolean TryoutStop { get; set; }
        public Boolean TrainCurrentItem { get; set; }
        public Boolean UntrainCurrentItem { get; set; }
        public Boolean ZoomIn { get; set; }
        public Boolean ZoomOut { get; set; }
    }
}
