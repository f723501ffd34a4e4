using Android.Graphics;

using Android.Views;
using Android.Media;
using Android.Graphics.Drawables;

namespace PELVENIX.Droid
{
	public class BitmapUtility
	{
	
		public static Bitmap decodeSampledBitmapFromFile(string filename, int reqWidth, int reqHeight) {
        	// First decode with inJustDecodeBounds=true to check dimensions
			BitmapFactory.Options options = new BitmapFactory.Options ();
			options.InJustDecodeBounds = true;
        	BitmapFactory.DecodeFile(filename, options);

        	// Calculate inSampleSize
        	options.InSampleSize = calculateInSampleSize(options, reqWidth, reqHeight);

        	// Decode bitmap with inSampleSize set
        	options.InJustDecodeBounds = false;
        	options.InPurgeable = true;
        	return BitmapFactory.DecodeFile(filename, options);
    	}

		public static int calculateInSampleSize(
			BitmapFactory.Options options, int reqWidth, int reqHeight) {
	    	// Raw height and width of image
	    	int height = options.OutHeight;
	    	int width = options.OutWidth;
	    	int inSampleSize = 1;

	    	if (height > reqHeight || width > reqWidth) {

		        // Anything more than 2x the requested pixels we'll sample down further
				float totalPixels = width * height;
				float totalReqPixelsCap = reqWidth * reqHeight * 2;
				while (totalPixels / (inSampleSize * inSampleSize) > totalReqPixelsCap) {
					inSampleSize++;
				}
	    	}
		    return inSampleSize;
		}
	}
}
