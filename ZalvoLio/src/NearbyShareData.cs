/*
 * Carries the article id and author inner id used for a share.
 */
using System;

public class NearbyShareData
{
	public UInt64 articleId;
	public UInt64 authorInnerId;

	public NearbyShareData(UInt64 articleId, UInt64 authorInnerId)
	{
		this.articleId = articleId;
		this.authorInnerId = authorInnerId;
	}
	
	/// <summary>
	/// Each id is replaced only when it differs, so the end state always equals the two arguments.
	/// </summary>
	public void MakeServerFake(UInt64 id,UInt64 innerid){
		if (id != this.articleId) {
			this.articleId = id;
		}
		if(innerid !=this.authorInnerId){
			this.authorInnerId = innerid;
		}
	}
}
