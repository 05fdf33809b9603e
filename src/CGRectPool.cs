/// <summary>
/// Static pool of CGRect, pre-filled with 100. Every obtain overload overwrites all four edges
/// because recycled rects keep old values, and callers hand them back through recycle.
/// </summary>
public static class CGRectPool {
	private static CGPool<CGRect> POOL = new CGPool<CGRect>(100, ()=>new CGRect());
	public static CGRect obtain() {
		CGRect r = POOL.Obtain();
		r.set(0,0,0,0);
		return r;
	}
	
	public static CGRect obtain(CGRect pCopyFrom) {
		CGRect r = POOL.Obtain();
		r.set(pCopyFrom);
		return r;
	}
	
	public static CGRect obtain(float left, float top, float right, float bottom) {
		CGRect r = POOL.Obtain();
		r.set(left, top, right, bottom);
		return r;
	}
	
	public static void recycle(CGRect item) {
		POOL.Recycle(item);
	}
}
