/*
 * Holds one byte array, FileImage, which starts null and is stored as given.
 */
namespace A
{
	public sealed class HL
	{
		//   fields
		byte[] _FileImage = null;


		public HL()
		{

		}
		
        #region accessors
        public byte[] FileImage
		{
            get { return _FileImage; }
			set { _FileImage = value; }
		}		
		#endregion

	}
}
