/*
 * Connects the data-check view to the check business logic: each call hands on to the BLL,
 * returning its counts or running its deletes. The presenter holds no other state.
 */
using WelteLor.BLL.SystemSet;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.SystemSet
{
    public class CheckPresenter
    {
        private ICheckView m_view = null;
        private ICheckBLL m_bll = null;

        public CheckPresenter(ICheckView view, ICheckBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Takes the check business object from the factory.
        /// </summary>
        public CheckPresenter(ICheckView view)
            : this(view, BLLCreator.Create<ICheckBLL>())
        {
            this.m_view = view;
        }

        /// <summary>
        /// 检验原始考勤记录
        /// </summary>
        /// <returns></returns>
        public int GetCountAttendance()
        {
            return this.m_bll.GetCountInvalidDataAttendance();
        }

        /// <summary>
        /// 检查销售数据
        /// </summary>
        /// <returns></returns>
        public int GetCountOrder()
        {
            return this.m_bll.GetCountInvalidDataOrder();
        }

        /// <summary>
        /// 检验备份路径
        /// </summary>
        /// <returns></returns>
        public int CheckDbBackupPath()
        {
            return this.m_bll.CheckDbBackupPath();
        }

        /// <summary>
        /// 检验备份
        /// </summary>
        public int CheckDbQQUseded()
        {
            return this.m_bll.CheckDbQQUseded();
        }

        /// <summary>
        /// 删除无效考勤记录
        /// </summary>
        public void DeleteInvalidDataAttendance()
        {
            this.m_bll.DeleteInvalidDataAttendance();
        }

        /// <summary>
        /// 删除无效数据
        /// </summary>
        public void DeleteInvalidDataOrder()
        {
            this.m_bll.DeleteInvalidDataOrder();
        }
    }
}
