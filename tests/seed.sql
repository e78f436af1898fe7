COPY VipCards FROM stdin (FORMAT csv);
1,V001,张三,13800000001,120.5,300,179.5,2999.9
2,V002,O'Brien,13800000002,0,0,0,0
\.
COPY VipIntegralDetail FROM stdin (FORMAT csv);
1,2026-01-05,10,1
1,2026-01-05,10,2
2,2026-01-05,10,1
\.
COPY Dlyndx FROM stdin (FORMAT csv);
10,11,XS-001
\.
COPY VchType FROM stdin (FORMAT csv);
11,零售单
\.
COPY Ptype FROM stdin (FORMAT csv);
P1,U1,T恤
\.
COPY DlyData FROM stdin (FORMAT csv);
10,P1,1,99.5
10,P1,2,199
\.
COPY VipCardIntegralTransact FROM stdin (FORMAT csv);
1,1,1,2026-02-01,100
1,2,1,2026-03-01,50
2,1,1,2026-02-01,30
\.
COPY VipCardIntegralSend FROM stdin (FORMAT csv);
1,1,1,围巾,1
2,1,1,帽子,1
\.
