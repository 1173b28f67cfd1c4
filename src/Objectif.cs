/// <summary>
/// Holds an objective's type, name and id string; getNom builds a translated label, prefixing the
/// tower word to the name for type 0, using a fixed territory label for type 1, else "sansNOM".
/// </summary>
public class Objectif{
	public int type; //0==Tour(0);1==Territoire(1);2==Point(2)
	private string nom = "";
	private string ids = "";
	
	public Objectif(string IDS="", string NOM="", int TYPE = 0){
		this.nom = NOM;
		this.type=TYPE;
		this.ids = IDS;
	}


	public string getids(){
		return this.ids;
	}
	public void extendName(int a){

	}

	public string getNom(){
		string nom = "sansNOM";
				if(this.type == 0){
					nom = MSG.getWord("motTour")+" "+this.nom;
				}else if(this.type == 1){
					nom = MSG.getWord("extremité territoire");
				}
        return nom;
	}

	public string getNom_traduit() {
		return "test";
	}

	public void setIDS(string newIDS){
	this.ids = newIDS;
	}
}
