/*
 * Registers itself on the shared reference holder in Awake, then hands out spawn points picked at
 * random: distinct customer positions for a round, plus one car position and one destination per
 * call.
 */
using UnityEngine;

public class PositionManager : MonoBehaviour {
	public  Transform[] Customer_PositionList;
	public  Transform[] Car_PositionList;
	public  Transform[] CustomerDestination_PositionList;
	int[] Index=new int[]{0,1,2,3,4,5,6};
	int[] Cus_Pos_Reserve;
	int rand;
	// Use this for initialization
	void Awake () {
	Singleton<Ref_Controller>.Instance.positionManager_Ref = this;
	
	// Ten customer slots, 1 meaning free; slots are never set back to 1 here, so
	// Customer_PositionList needs at least ten entries.
	Cus_Pos_Reserve = new int[]{1,1,1,1,1,1,1,1,1,1};
	
	}
	
	void Start () {
	
	
	}
	
	void Update () {
	
	
	}
	
	//Set Random Customer Position
	int RandomPosition()
	{       int rand2=Random.Range(0,Cus_Pos_Reserve.Length);
			// Redraws until it hits a free slot and marks it taken, so customer positions never
			// repeat.
			if (Cus_Pos_Reserve[rand2] == 1)
			{
			    Cus_Pos_Reserve[rand2] = 0;
				
				return rand2;
			}
			else
			{
				return RandomPosition();
			}
		
			
		}

	public Transform[] GetCustomersPos()
	{
		// Example: with 3 customers, three distinct slots such as 4, 0 and 7 are reserved and
		// their transforms returned in that order.
		int Counter = Singleton<Ref_Controller>.Instance.gameManager_Ref.TotalNoOfCustomer();
		Transform[] final_List = new Transform[Counter];
		for(int i=0;i<Counter;i++)
		{
			int rand_no = RandomPosition();
            print("Random No:::: " + rand_no);
			final_List[i] = Customer_PositionList[rand_no];
			
		}
		
		return final_List;
	
	}
	
	public Transform GetCarAppearPos()
	{
	// Integer Random.Range excludes the upper bound, so the index always fits the list.
	int rand_Car_Pos= Random.Range(0,Car_PositionList.Length);
	print("Car Position " + rand_Car_Pos);
	return Car_PositionList[rand_Car_Pos];
	}
	
	public Transform GetCustomerDestinationPos()
	{
		 rand= Random.Range(0,CustomerDestination_PositionList.Length);
         print("Index DestinationPos " + rand);
		return CustomerDestination_PositionList[rand];
	
	}
	
}
