/*
 * Builds the table of fourteen output resolutions, from 3840x2160 down to 720x480 and 800x600,
 * that the ResolutionData base class works with.
 */
namespace pelrerel5004M
{
    public class MX5004MOutputResolution : BaseDeviceClass.ResolutionData
    {
        /// <summary>
        /// 初始化輸出訊號解析度資料
        /// </summary>
        public MX5004MOutputResolution() {
            // Both arrays are fixed at 14 entries, so adding a resolution means enlarging both and
            // giving the new entry an ArrayIndex value.
            ArrayData = new BaseDeviceClass.ResolutionStruct[14];
            ArrayIndex = new byte[14];

            ArrayData[0] = new BaseDeviceClass.ResolutionStruct(3840, 2160, 60, 74.25f);
            ArrayData[1] = new BaseDeviceClass.ResolutionStruct(3840, 2160, 59, (float)74.25);
            ArrayData[2] = new BaseDeviceClass.ResolutionStruct(3840, 2160, 50, (float)148.5);
            ArrayData[3] = new BaseDeviceClass.ResolutionStruct(3840, 2160, 30, (float)148.5);
            ArrayData[4] = new BaseDeviceClass.ResolutionStruct(1920, 1080, 60, (float)74.25);
            ArrayData[5] = new BaseDeviceClass.ResolutionStruct(1920, 1080, 59, (float)148.5);
            ArrayData[6] = new BaseDeviceClass.ResolutionStruct(1920, 1080, 50, (float)148.5);
            ArrayData[7] = new BaseDeviceClass.ResolutionStruct(1920, 1080, 30, (float)74.25);
            ArrayData[8] = new BaseDeviceClass.ResolutionStruct(1280, 720, 60, (float)65);
            ArrayData[9] = new BaseDeviceClass.ResolutionStruct(1280, 720, 59, (float)108);
            ArrayData[10] = new BaseDeviceClass.ResolutionStruct(1280, 720, 50, (float)108);
            ArrayData[11] = new BaseDeviceClass.ResolutionStruct(720, 576, 50, (float)27);
            ArrayData[12] = new BaseDeviceClass.ResolutionStruct(720, 480, 60, (float)27);
            ArrayData[13] = new BaseDeviceClass.ResolutionStruct(800, 600, 60, (float)27);
            // Each ArrayIndex slot holds its own position, so a lookup through ArrayIndex reaches
            // the same-numbered ArrayData entry.
            ArrayIndex[0] = 0;
            ArrayIndex[1] = 1;
            ArrayIndex[2] = 2;
            ArrayIndex[3] = 3;
            ArrayIndex[4] = 4;
            ArrayIndex[5] = 5;
            ArrayIndex[6] = 6;
            ArrayIndex[7] = 7;
            ArrayIndex[8] = 8;
            ArrayIndex[9] = 9;
            ArrayIndex[10] = 10;
            ArrayIndex[11] = 11;
            ArrayIndex[12] = 12;
            ArrayIndex[13] = 13;

        }
        /// <summary>
        /// 不包含在HDMI規範中的分辨率，檢查是否需要強制DVI說明
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool CheckForceDVIMode(int index) {
            // Returns false for every index, in range or not, so no resolution in this table is
            // flagged for DVI mode.
            return false;
        }
    }
}
