/*
 * Generic pool in which the constructor pre-fills the queue with initCount factory items. Obtain
 * dequeues a free item or creates a new one when the queue is empty, and Recycle requeues an item
 * without resetting its state.
 */
using System;
using System.Collections.Generic;

public class CGPool<T> {
	private readonly Func<T> createItemAction;
	private readonly Queue<T> freeItems = new Queue<T>();
	
	public CGPool(int initCount, Func<T> createItemAction) {
		this.createItemAction = createItemAction;
		for (int i = 0; i < initCount; i++) {
			T item = createItemAction();
			Recycle(item);
		}
	}
	
	public void Recycle(T item) {
		freeItems.Enqueue(item);
	}
	
	public T Obtain() {
		if (freeItems.Count == 0) {
			return createItemAction();
		}
		return freeItems.Dequeue();
	}
	
	public void Clear() {
		freeItems.Clear();
	}
}
