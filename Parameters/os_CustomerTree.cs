/*
 * Builds an array of o_CustomerTree, one per row and in row order, from a DataView or from the
 * first table of a DataSet; other tables are ignored.
 */
using System.Data;
namespace Parameters{
public class os_CustomerTree {
	public o_CustomerTree[] objs;
	public bool isValid;
	public bool Mapping(System.Data.DataView dv) {
		int i;
		if(dv==null) { return false;}
		// Null or empty input returns false without touching objs, so isValid stays false on a
		// fresh instance.
		if(dv.Count>=1){ isValid=true;} else { return false;} 
		objs = new o_CustomerTree[dv.Count];
		for (i=0;i<dv.Count;i++) {
			objs[i]=new o_CustomerTree(); 
			objs[i].Mapping(dv[i]);
		}
		return true;
	}

	public os_CustomerTree() {
		isValid=false;
	}
	public bool Mapping(System.Data.DataSet ds) {
		int i;
		if(ds!=null){} else{return false;}
		if(ds.Tables.Count!=0){} else{return false;}
		if(ds.Tables[0].Rows.Count>=1) { isValid=true;} else{return false;}
		DataTable tabl= ds.Tables[0];
		objs = new o_CustomerTree[tabl.Rows.Count];
		
		for (i=0;i<tabl.Rows.Count;i++) {
			objs[i]=new o_CustomerTree(); 
			objs[i].Mapping(tabl.Rows[i]);
		}
		return true;
	}
}
}
