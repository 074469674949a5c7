/*
 * Keeps an ordered column of UpdateStep controls, one child per step, in the order AddUpdateStep
 * appended them. Progress lives only in each step's StepImage. SetMenuLineStatus marks earlier
 * steps CHECK and later ones UNVISIBLE, and NextStep reads that pattern back by finding the ARROW
 * step. Children are cast to UpdateStep, so a child of another type makes NextStep return null and
 * makes the status setters log and return false.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using RenriLor.Utility;

namespace RenriLor.Page.SideBar
{
    /// <summary>
    /// Step Manegement Sidebar Panel 
    /// </summary>
    public class SideMenuPanel : FlowLayoutPanel
    {
        /// <summary>
        /// Background Color Type
        /// </summary>
        public enum KindBackColor
        {
            /// <summary>
            /// Nomal
            /// </summary>
            Nomal,

            /// <summary>
            /// Error
            /// </summary>
            Error,
        }
        #region Public Medhods

        /// <summary>
        /// Next Step
        /// </summary>
        public UpdateStep NextStep
        {
            get
            {
                try
                {
                    // Stays -1 unless an ARROW step is found; if several steps are ARROW, the last
                    // one wins. Example: images [CHECK, ARROW, UNVISIBLE] give intNextStep 2.
                    Int32 intNextStep = -1;
                    for (Int32 i = 0; i < this.Controls.Count; i++)
                    {
                        if (((UpdateStep)this.Controls[i]).StepImage == UpdateStep.KindStatusImg.ARROW)
                        {
                            intNextStep = i + 1;
                        }
                    }

                    // intNextStep is either -1 or at least 1, so the first test means no ARROW
                    // step was found. The second test catches an ARROW on the last step: for
                    // example, index 2 of 3 gives 3, which equals Count.
                    if (intNextStep <= 0 || this.Controls.Count <= intNextStep)
                    {
                        return null;
                    }

                    return (UpdateStep)this.Controls[intNextStep];
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                    return null;
                }
            }
        }

        /// <summary>
        /// Add Update Step
        /// </summary>
        /// <param name="strMenu">Step</param>
        /// <returns></returns>
        public UpdateStep AddUpdateStep(String strMenu)
        {
            UpdateStep updateStep = new UpdateStep(strMenu);

            // Steps are appended, so the order of AddUpdateStep calls is the order the index-based
            // methods rely on.
            this.Controls.Add(updateStep);

            return updateStep;
        }

        /// <summary>
        /// Clear Step
        /// </summary>
        public void ClearStep()
        {
            // Runs backwards because disposing a child removes it from this collection, which
            // would shift the remaining indices under a forward loop.
            for (int iCnt = this.Controls.Count-1; iCnt >= 0; iCnt--)
            {
                this.Controls[iCnt].Dispose();
            }
        }

        /// <summary>
        /// Set All Step Image
        /// </summary>
        /// <param name="statusImg">Step Image Type</param>
        /// <returns></returns>
        public Boolean SetMenuLineStatusAll(UpdateStep.KindStatusImg statusImg)
        {
            try
            {
                // There is no rollback: if a cast fails partway through, earlier steps keep the
                // new image and false is returned.
                for (int iCnt = 0; iCnt < this.Controls.Count; iCnt++)
                {
                    ((UpdateStep)this.Controls[iCnt]).StepImage = statusImg;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set Current Step Image
        /// </summary>
        /// <param name="menu">Current Step</param>
        /// <param name="statusImg">Step Image Type</param>
        /// <returns></returns>
        public Boolean SetMenuLineStatus(UpdateStep menu, UpdateStep.KindStatusImg statusImg)
        {
            // IndexOf returns -1 when menu is not a child of this panel; that returns false with
            // nothing changed.
            Int32 nowIndex = this.Controls.IndexOf(menu);
            if (nowIndex < 0)
            {
                return false;
            }
            try
            {
                // Example with four steps and menu at index 1 set to ARROW: the images become
                // [CHECK, ARROW, UNVISIBLE, UNVISIBLE], and NextStep then returns the step at
                // index 2.
                for (Int32 i = 0; i < nowIndex; i++)
                {
                    ((UpdateStep)this.Controls[i]).StepImage = UpdateStep.KindStatusImg.CHECK;
                }

                ((UpdateStep)this.Controls[nowIndex]).StepImage = statusImg;

                for (Int32 i = nowIndex + 1; i < this.Controls.Count; i++)
                {
                    ((UpdateStep)this.Controls[i]).StepImage = UpdateStep.KindStatusImg.UNVISIBLE;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set backgroud color 
        /// </summary>
        /// <param name="backColor">Kind of background color</param>
        public void SetBackColor(KindBackColor backColor)
        {
            switch (backColor)
            {
                case KindBackColor.Error:
                    // Only the color changes here; a BackgroundImage set earlier by the normal
                    // case stays in place.
                    this.BackColor = System.Drawing.Color.Coral;    // For Error
                    break;
                case KindBackColor.Nomal:
                // Unknown enum values are treated as Nomal.
                default:
                    this.BackColor = System.Drawing.Color.SteelBlue;    // Nomal
                    this.BackgroundImage = Properties.Resources.Img_BaseVertivcal;
                    break;
            }
        }

        #endregion
    }
}
