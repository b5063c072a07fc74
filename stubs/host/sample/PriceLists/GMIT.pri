4
0101
0101010
Excavation in soil
m3
45.00
