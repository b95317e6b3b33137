namespace SM.Class
{
    /// <summary>
    /// Numbers the picture and barcode helpers of cEntity take (getImagePath, getBarcodeNo).
    /// </summary>
    public class Web
    {
        //the kind of picture (cEntity.getImagePath: 6 deposit slip)
        public enum en_Modules
        {
            Deposit_slip = 6
        }

        //whose barcode (cEntity.getBarcodeNo: 1 student)
        public enum EntityId
        {
            entityStudent = 1
        }
    }
}
