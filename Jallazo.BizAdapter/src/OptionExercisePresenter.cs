/*
 * Shows option exercise orders and long option positions with exercise figures. The constructor
 * subscribes to exercise and option position updates, and each update, like Ini, reloads both
 * lists from the models and pushes them to the view. Dispose removes the subscriptions before
 * disposing those two models.
 */
#region Using Directives

using System;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using System.Collections.Generic;
using System.Linq;

#endregion

namespace Jallazo.BizAdapter
{
    public class OptionExercisePresenter : IDisposable
    {
        private IOptionExerciseView<OptionExercisePresenter> exerciseView;



        private MvpInstrumentModel securityMdl = null;
        private TradeUpdateModel tradeMdl = null;
        private PositionModel positionMdl = null;

        public OptionExercisePresenter(IOptionExerciseView<OptionExercisePresenter> view)
        {
            this.exerciseView = view;

            this.securityMdl = new MvpInstrumentModel();
            this.tradeMdl = new TradeUpdateModel();
            this.positionMdl = new PositionModel();

            this.tradeMdl.OnOptionExerciseUpdated += TradeMdl_OnOptionExerciseUpdated;
            this.positionMdl.OnOptionPositionUpdated += PositionMdl_OnOptionPositionUpdated;
        }

        private void PositionMdl_OnOptionPositionUpdated(bool bUpdateToGui=false)
        {
            updatePositionAndExercises();
        }

        private void TradeMdl_OnOptionExerciseUpdated(object sender, TradeUpdateEventArgs e)
        {
            updatePositionAndExercises();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Ini()
        {
            updatePositionAndExercises();
        }

        /// <summary>
        /// Exercise orders go to the view only when there are any; with no option positions the
        /// method returns before the position list is sent.
        /// </summary>
        private void updatePositionAndExercises()
        {
            List<AppOptionExerciseData> exerciseList = this.tradeMdl.GetOptionExercises();
            if(exerciseList != null && exerciseList.Count > 0)
            {
                this.exerciseView.UpdateExercises(exerciseList);
            }

            List<AppOptionPositionData> rtnPosList = this.positionMdl.GetOptionPositions();
            if(rtnPosList == null || rtnPosList.Count <= 0)
                return;

            // Only long positions are passed on to the view.
            AppOptionPositionData[] posAry = rtnPosList.Where(x => x.IsLongPosition()).ToArray();

            for(int i=0; i<posAry.Length; i++)
            {
                //补充合约信息中的期权数据
                AppOptionSecurityData optSecData = this.securityMdl.FindOptionSecurity(posAry[i].SecurityID+"."+posAry[i].EngExchangeID);
                if(optSecData != null)
                {
                    posAry[i].ExerciseDate = optSecData.StrikeDate;
                }

                //从行权报单来计算剩余可行权量
                int exercisedVolume = exerciseList.Where(x => x.SecurityID == posAry[i].SecurityID && x.Cancellable()).Sum(y => y.Volume - y.VolumeCanceled);
                posAry[i].ExercisableVolume = posAry[i].UsefulPosition; ;
                posAry[i].ExercisedVolume = exercisedVolume;
            }

            this.exerciseView.UpdatePositions(posAry.ToList());
        }

        public void Dispose()
        {
            this.tradeMdl.OnOptionExerciseUpdated -= TradeMdl_OnOptionExerciseUpdated;
            this.positionMdl.OnOptionPositionUpdated -= PositionMdl_OnOptionPositionUpdated;

            this.tradeMdl.Dispose();
            this.positionMdl.Dispose();
        }
    }
}
