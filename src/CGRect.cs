/*
 * Axis-aligned rectangle in y-up coordinates, where top is above bottom. It is built from a Unity
 * Rect, Bounds or points and edited in place by the set, offset, inset, zoom and union methods.
 */
using System;
using UnityEngine;

public class  CGRect {
	public float left = 0;
	public float top = 0;
	public float right = 0;
	public float bottom = 0;
	
	public CGRect() {
	}
	
	public CGRect(float left, float top, float right, float bottom) {
		this.left = left;
		this.top = top;
		this.right = right;
		this.bottom = bottom;
	}
	
	public CGRect(CGRect r) {
		set(r);
	}
	
	public CGRect(Rect r) {
		set(r);
	}
	
	public bool isEmpty()
	{
		// Also empty when top equals or is below bottom, because y grows upward.
		return left >= right || top <= bottom;
	}
	
	public float width()
	{
		return Math.Abs(right - left);
	}
	
	public float height()
	{
		return Math.Abs(top - bottom);
	}
	
	public float w2()
	{
		return width() * 0.5f;
	}
	
	public float h2()
	{
		return height() * 0.5f;
	}
	
	public float centerX()
	{
		return (left + right) * 0.5f;
	}

	public float centerY()
	{
		return (top + bottom) * 0.5f;
	}
	
	public void setEmpty()
	{
		left = right = top = bottom = 0;
	}
	
	/// <summary>
	/// Centre-based: setEx(10, 20, 4, 6) gives left 8, right 12, top 23 and bottom 17.
	/// </summary>
	public void setEx(float x, float y, float width, float height)
	{
		left = x - width * 0.5f;
		top = y + height * 0.5f;
		right = x + width * 0.5f;
		bottom = y - height * 0.5f;
	}

	public void set(float left, float top, float right, float bottom)
	{
		this.left = left;
		this.top = top;
		this.right = right;
		this.bottom = bottom;
	}
	
	public void set(CGRect src) {
		this.left = src.left;
		this.top = src.top;
		this.right = src.right;
		this.bottom = src.bottom;
	}

	public void set(Bounds src) {
		this.left = src.min.x;
		this.top = src.max.y;
		this.right = src.max.x;
		this.bottom = src.min.y;
	}
	
	public void set(Rect r) {
		this.left = r.xMin;
		this.top = r.yMax;
		this.right = r.xMax;
		this.bottom = r.yMin;
	}
	
	/// <summary>
	/// A point becomes a zero-size rect that union can then grow.
	/// </summary>
	public void set(Vector2 v) {
		this.left = v.x;
		this.top = v.y;
		this.right = v.x;
		this.bottom = v.y;
	}
	
	public void offset(float dx, float dy)
	{
		left += dx;
		top += dy;
		right += dx;
		bottom += dy;
	}
	
	/// <summary>
	/// Moves the rect so left and bottom land on the new values while keeping width and height.
	/// </summary>
	public void offsetTo(float newLeft, float newBottom)
	{
		right += newLeft - left;
		top += newBottom - bottom;
		left = newLeft;
		bottom = newBottom;
	}
	
	/// <summary>
	/// Shrinks by dx and dy on each side, so width drops by 2*dx.
	/// </summary>
	public void inset(float dx, float dy)
	{
		left += dx;
		right -= dx;
		bottom += dy;
		top -= dy;
	}
	
	/// <summary>
	/// Scales about the origin, not the centre: left 2 and right 4 with zoomX 2 become 4 and 8.
	/// </summary>
	public void Zoom(float zoomX, float zoomY)
	{
		left *= zoomX;
		right *= zoomX;
		bottom *= zoomY;
		top *= zoomY;
	}
	
	/// <summary>
	/// Grows to enclose src; since both are y-up, top takes the maximum.
	/// </summary>
	public void union(CGRect src) {
		this.left = Math.Min(this.left, src.left);
		this.top = Math.Max(this.top, src.top);
		this.right = Math.Max(this.right, src.right);
		this.bottom = Math.Min(this.bottom, src.bottom);
	}
	
	public void union(Vector2 v) {
		this.left = Math.Min(this.left, v.x);
		this.top = Math.Max(this.top, v.y);
		this.right = Math.Max(this.right, v.x);
		this.bottom = Math.Min(this.bottom, v.y);
	}
	
	public void Reset() {
		this.left = 0;
		this.top = 0;
		this.right = 0;
		this.bottom = 0;
	}

	/// <summary>
	/// Swaps edges so that left &lt;= right and bottom &lt;= top.
	/// </summary>
	public void Normalize() {
		if (left > right) {
			float v = left;
			left = right;
			right = v;
		}
		if (bottom > top) {
			float v = top;
			top = bottom;
			bottom = v;
		}
	}
	/// <summary>
	/// Points on the edges count as inside.
	/// </summary>
	public bool PointIn(float dx, float dy) {
		return dx>=left && dx <=right && dy>=bottom && dy<=top;
	}
}
