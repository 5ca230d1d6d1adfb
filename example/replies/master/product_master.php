{"solleren_smartict_unregistered":null,"cp_product_mst":[
{"product_id":"cp_100","is_exhibition":true,"cp":100,"bonus_point_message":"","price":100},
{"product_id":"cp_500","is_exhibition":true,"cp":500,"bonus_point_message":"+50 CP bonus","price":480},
{"product_id":"cp_1200","is_exhibition":true,"cp":1200,"bonus_point_message":"+200 CP bonus","price":1100},
{"product_id":"cp_3000","is_exhibition":true,"cp":3000,"bonus_point_message":"+600 CP bonus","price":2600},
{"product_id":"cp_old","is_exhibition":false,"cp":50,"bonus_point_message":"","price":60}],
"campaign_message":null,"maintenance_message":""}
