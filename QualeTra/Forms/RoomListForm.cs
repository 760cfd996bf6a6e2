/*
 * 系统维护\门店包厢维护: the store's rooms on the left and the beds of the selected room on the
 * right. The room buttons open RoomSetForm to add, rename or view a room (its 房床 button shows
 * the room's name in RoomBedSetForm); the bed buttons open RoomBedSetForm to add a bed to the
 * selected room or rename one. The lists are read again after each dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 门店包厢维护
    /// </summary>
    public partial class RoomListForm : Form
    {
        public RoomListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads both lists once the window is shown; null matches no room ID, so no room is picked
        /// out on purpose at this point.
        /// </summary>
        private void RoomListForm_Shown(object sender, EventArgs e)
        {
            DataInit(null);
        }

        /// <summary>
        /// Null when no room row is current; otherwise the row's cRoomID cell as a string.
        /// </summary>
        private string SelectedRoomID
        {
            get { return dgRooms.CurrentRow == null ? null : Convert.ToString(dgRooms.CurrentRow.Cells["cRoomID"].Value); }
        }

        private string SelectedBedID
        {
            get { return dgBeds.CurrentRow == null ? null : Convert.ToString(dgBeds.CurrentRow.Cells["cBedID"].Value); }
        }

        /// <summary>
        /// Reloads the session data, then refills the room grid and makes the row whose ID equals
        /// strRoomID current again. It then fills the beds for the current row, or passes -1 when
        /// there is none.
        /// </summary>
        private void DataInit(string strRoomID)
        {
            SessionService.Reload();
            dgRooms.Rows.Clear();
            foreach (ZY_Room room in SessionService.Session.ZY_Room)
            {
                // The third column counts the beds whose ROOM_ID equals this room's ID, so a room
                // with two beds shows 2.
                int i = dgRooms.Rows.Add(room.ROOMID, room.NAME, SessionService.Session.ZY_RoomBed.Count(o => o.ROOM_ID == room.ROOMID));
                if (room.ROOMID == strRoomID) dgRooms.CurrentCell = dgRooms.Rows[i].Cells["cRoomName"];
            }
            BedsInit(dgRooms.CurrentRow == null ? -1 : dgRooms.CurrentRow.Index);
        }

        /// <summary>
        /// A negative row index gives a null room ID, which turns off the edit-room, view-room and
        /// add-bed buttons below.
        /// </summary>
        private void BedsInit(int iRoomRow)
        {
            dgBeds.Rows.Clear();
            string strRoomID = iRoomRow < 0 ? null : Convert.ToString(dgRooms.Rows[iRoomRow].Cells["cRoomID"].Value);
            foreach (ZY_RoomBed bed in SessionService.Session.ZY_RoomBed.Where(o => o.ROOM_ID == strRoomID))
            {
                dgBeds.Rows.Add(bed.ROOMBEDID, bed.NAME);
            }
            bool hasRoom = strRoomID != null;
            tsbEditRoom.Enabled = tsbViewRoom.Enabled = tsbAddBed.Enabled = hasRoom;
            // Edit bed is enabled only if the refilled bed grid has a current row.
            tsbEditBed.Enabled = dgBeds.CurrentRow != null;
        }

        /// <summary>
        /// The room ID is read before the dialog opens because DataInit clears the room grid
        /// afterwards; passing the ID back selects the same room again. The using block disposes
        /// the dialog once it closes.
        /// </summary>
        private void ShowDialogAndRefresh(Form form)
        {
            string strRoomID = SelectedRoomID;
            using (form)
            {
                form.ShowDialog(this);
            }
            DataInit(strRoomID);
        }

        private void tsbAddRoom_Click(object sender, EventArgs e)
        {
            ShowDialogAndRefresh(new RoomSetForm(EditTypeEnum.eAdd, ""));
        }

        private void tsbEditRoom_Click(object sender, EventArgs e)
        {
            // Editing, viewing and adding a bed all need a selected room, so this returns when no
            // room row is current.
            if (SelectedRoomID == null) return;
            ShowDialogAndRefresh(new RoomSetForm(EditTypeEnum.eUpdate, SelectedRoomID));
        }

        private void tsbViewRoom_Click(object sender, EventArgs e)
        {
            if (SelectedRoomID == null) return;
            ShowDialogAndRefresh(new RoomSetForm(EditTypeEnum.eView, SelectedRoomID));
        }

        private void tsbAddBed_Click(object sender, EventArgs e)
        {
            if (SelectedRoomID == null) return;
            ShowDialogAndRefresh(new RoomBedSetForm(EditTypeEnum.eAdd, "", SelectedRoomID));
        }

        private void tsbEditBed_Click(object sender, EventArgs e)
        {
            if (SelectedRoomID == null || SelectedBedID == null) return;
            ShowDialogAndRefresh(new RoomBedSetForm(EditTypeEnum.eUpdate, SelectedBedID, SelectedRoomID));
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Entering any cell of a room row reloads the bed grid for that row, so the bed list
        /// follows the room selection.
        /// </summary>
        private void dgRooms_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            BedsInit(e.RowIndex);
        }

        private void dgBeds_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a bed cell means a bed row is current, so editing can be enabled.
            tsbEditBed.Enabled = true;
        }
    }
}
